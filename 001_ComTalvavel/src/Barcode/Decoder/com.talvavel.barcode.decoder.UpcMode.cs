/*
 * Exposes the Java enum UpcMode to managed code, reading each of its constants from Java static
 * fields through JNI instead of holding values in C#. A constant property builds its field id,
 * fetches the field and wraps the returned local reference with GetObject. ValueOf converts a name
 * through Java's valueOf, and Values copies Java's full array of constants. The static _members
 * table is keyed to the same Java class name as the Register attribute and resolves every field
 * and method id.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Talvavel.Barcode.Decoder {
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/UpcMode", DoNotGenerateAcw=true)]
	public sealed class UpcMode : global::Java.Lang.Enum {
		/// <summary>
		///   <para>Enum constant for Always Links UPC.</para>
		/// </summary>
		/// <remarks>
		///   <para>Enum constant for Always Links UPC.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("AlwaysLinksUPC")]
		public static Com.Talvavel.Barcode.Decoder.UpcMode? AlwaysLinksUPC {
			get {
				// The id is the field name, a dot, then the JNI descriptor L...; of the field's
				// type, which here is the enum class itself.
				const string __id = "AlwaysLinksUPC.Lcom/talvavel/barcode/decoder/UpcMode;";

			var __ret = _members.StaticFields.GetObjectValue (__id);
				// Ownership of the local reference moves to GetObject, which returns the existing
				// or a new managed wrapper, or null for a null field.
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.UpcMode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for Auto.</para>
		/// </summary>
		/// <remarks>
		///   <para>Enum constant for Auto.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("Auto")]
		public static Com.Talvavel.Barcode.Decoder.UpcMode? Auto {
			get {
				const string __id = "Auto.Lcom/talvavel/barcode/decoder/UpcMode;";

			var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.UpcMode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for Never Links UPC.</para>
		/// </summary>
		/// <remarks>
		///   <para>Enum constant for Never Links UPC.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("NeverLinksUPC")]
		public static Com.Talvavel.Barcode.Decoder.UpcMode? NeverLinksUPC {
			get {
				const string __id = "NeverLinksUPC.Lcom/talvavel/barcode/decoder/UpcMode;";

			var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.UpcMode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for Not Support.</para>
		/// </summary>
		/// <remarks>
		///   <para>Enum constant for Not Support.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("NotSupport")]
		public static Com.Talvavel.Barcode.Decoder.UpcMode? NotSupport {
			get {
				const string __id = "NotSupport.Lcom/talvavel/barcode/decoder/UpcMode;";

			var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.UpcMode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				// Raw JNI handle of the Java class, looked up on every access.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='UpcMode']"
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Tells the Java.Lang.Object base which Java class and managed type this binding
			// stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java reference, and transfer controls whether the
		/// incoming reference is taken over.
		/// </summary>
		internal UpcMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/UpcMode;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.UpcMode? ValueOf (string? p0)
		{
			// A local reference owned by this method, which the finally block frees on both the
			// normal and the exception path.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Stack-allocated block holding the single String argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's enum valueOf throws for a name that matches no constant, so callers see
				// an exception rather than null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/UpcMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.UpcMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/talvavel/barcode/decoder/UpcMode;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.UpcMode? [] Values ()
		{
			const string __id = "values.()[Lcom/talvavel/barcode/decoder/UpcMode;";

			try {
				// values() returns a new Java array on each call, and GetArray builds a managed
				// array of wrappers from it and takes its local reference.
				return (Com.Talvavel.Barcode.Decoder.UpcMode?[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Talvavel.Barcode.Decoder.UpcMode));
			} finally {
			}
		}

		/// <summary>
		/// Shared by all members of this type, and the class name string must match the Register
		/// attribute exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoder/UpcMode", typeof (UpcMode));
	}
}

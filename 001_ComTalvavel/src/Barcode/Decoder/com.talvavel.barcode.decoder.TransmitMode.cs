/*
 * Exposes the Java enum TransmitMode to managed code as a wrapper class whose constants, name
 * lookup and full list are all read through JNI rather than stored in C#. Each constant property
 * fetches the Java static field by its name-plus-signature id, then hands the returned local
 * reference to Java.Lang.Object.GetObject, which yields the managed wrapper. ValueOf and Values
 * call the Java static methods of the same names. Every call goes through the shared static
 * _members table, which must name the same Java class as the Register attribute on the type.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Talvavel.Barcode.Decoder {
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/TransmitMode", DoNotGenerateAcw=true)]
	public sealed class TransmitMode : global::Java.Lang.Enum {
		/// <summary>
		///   <para>Enum constant for buffer all symbols.</para>
		/// </summary>
		/// <remarks>
		///   <para>Enum constant for buffer all symbols.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("BufferAllSymbols")]
		public static Com.Talvavel.Barcode.Decoder.TransmitMode? BufferAllSymbols {
			get {
				// The id joins the Java field name and its JNI type descriptor, and a mismatch
				// with the Java class makes the field lookup fail at runtime.
				const string __id = "BufferAllSymbols.Lcom/talvavel/barcode/decoder/TransmitMode;";

			var __ret = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the local reference to GetObject, so no DeleteLocalRef
				// follows here, and a null field comes back as null.
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.TransmitMode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for not supported.</para>
		/// </summary>
		/// <remarks>
		///   <para>Enum constant for not supported.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("NotSupport")]
		public static Com.Talvavel.Barcode.Decoder.TransmitMode? NotSupport {
			get {
				const string __id = "NotSupport.Lcom/talvavel/barcode/decoder/TransmitMode;";

			var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.TransmitMode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for passthrough all symbols.</para>
		/// </summary>
		/// <remarks>
		///   <para>Enum constant for passthrough all symbols.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("PassthroughAllSymbols")]
		public static Com.Talvavel.Barcode.Decoder.TransmitMode? PassthroughAllSymbols {
			get {
				const string __id = "PassthroughAllSymbols.Lcom/talvavel/barcode/decoder/TransmitMode;";

			var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.TransmitMode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for transmit any symbol in set.</para>
		/// </summary>
		/// <remarks>
		///   <para>Enum constant for transmit any symbol in set.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("TransmitAnySymbolInSet")]
		public static Com.Talvavel.Barcode.Decoder.TransmitMode? TransmitAnySymbolInSet {
			get {
				const string __id = "TransmitAnySymbolInSet.Lcom/talvavel/barcode/decoder/TransmitMode;";

			var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.TransmitMode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members table on each access
		/// rather than kept in a field of its own.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='TransmitMode']"
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report this binding's Java class and managed type
			// to the Java.Lang.Object base class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when it wraps an existing Java reference, and transfer says
		/// whether the wrapper takes over and later releases that reference.
		/// </summary>
		internal TransmitMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/TransmitMode;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.TransmitMode? ValueOf (string? p0)
		{
			// Converts the managed string to a JNI local reference that this method owns, so the
			// finally block must delete it even when valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One-element argument block on the stack, sized for the single String parameter
				// of valueOf.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A name that matches no constant makes Java's enum valueOf throw, which reaches
				// the caller as an exception instead of a null return.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/TransmitMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.TransmitMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/talvavel/barcode/decoder/TransmitMode;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.TransmitMode? [] Values ()
		{
			const string __id = "values.()[Lcom/talvavel/barcode/decoder/TransmitMode;";

			try {
				// Java's values() returns a fresh array, and GetArray converts it to a managed
				// array of wrappers and takes over its local reference.
				return (Com.Talvavel.Barcode.Decoder.TransmitMode?[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Talvavel.Barcode.Decoder.TransmitMode));
			} finally {
			}
		}

		/// <summary>
		/// Holds the Java class and managed type for all field and method lookups above, and the
		/// string must stay equal to the Register attribute's class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoder/TransmitMode", typeof (TransmitMode));
	}
}

/*
 * Exposes the Java enum TriggerType to managed code, with one property per constant plus lookups
 * by name and by integer. Each constant property reads the Java static field through JNI and turns
 * the local reference into a managed wrapper with GetObject. Value and InvokeValue call two
 * different Java instance methods that both return an int, and ValueOf(int) goes the other way,
 * asking Java for the constant that matches a number. All JNI lookups pass through the shared
 * static _members table declared last.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Talvavel.Barcode.Decoder {
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/TriggerType", DoNotGenerateAcw=true)]
	public sealed class TriggerType : global::Java.Lang.Enum {
		/// <summary>
		///   <para>Enum constant for Auto Aim Mode.</para>
		/// </summary>
		/// <remarks>
		///   <para>Enum constant for Auto Aim Mode.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("AutoAimMode")]
		public static Com.Talvavel.Barcode.Decoder.TriggerType? AutoAimMode {
			get {
				// The field id is the constant's name followed by the JNI descriptor of its type,
				// and both parts must match the Java class exactly.
				const string __id = "AutoAimMode.Lcom/talvavel/barcode/decoder/TriggerType;";

			var __ret = _members.StaticFields.GetObjectValue (__id);
				// GetObject takes ownership of the local reference, so nothing is deleted here,
				// and a null field yields null.
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.TriggerType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for Continuous Mode.</para>
		/// </summary>
		/// <remarks>
		///   <para>Enum constant for Continuous Mode.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("ContinuousMode")]
		public static Com.Talvavel.Barcode.Decoder.TriggerType? ContinuousMode {
			get {
				const string __id = "ContinuousMode.Lcom/talvavel/barcode/decoder/TriggerType;";

			var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.TriggerType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for Level Mode.</para>
		/// </summary>
		/// <remarks>
		///   <para>Enum constant for Level Mode.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("LevelMode")]
		public static Com.Talvavel.Barcode.Decoder.TriggerType? LevelMode {
			get {
				const string __id = "LevelMode.Lcom/talvavel/barcode/decoder/TriggerType;";

			var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.TriggerType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for Not Support.</para>
		/// </summary>
		/// <remarks>
		///   <para>Enum constant for Not Support.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("NotSupport")]
		public static Com.Talvavel.Barcode.Decoder.TriggerType? NotSupport {
			get {
				const string __id = "NotSupport.Lcom/talvavel/barcode/decoder/TriggerType;";

			var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.TriggerType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for Presentation Mode.</para>
		/// </summary>
		/// <remarks>
		///   <para>Enum constant for Presentation Mode.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("PresentationMode")]
		public static Com.Talvavel.Barcode.Decoder.TriggerType? PresentationMode {
			get {
				const string __id = "PresentationMode.Lcom/talvavel/barcode/decoder/TriggerType;";

			var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.TriggerType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI class handle, taken from _members on each read.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='TriggerType']"
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Hands the base class the Java class handle and, in the next property, the managed
			// type this wrapper binds, both taken from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor the runtime uses when it wraps a Java reference, where transfer
		/// decides whether the wrapper takes over that reference.
		/// </summary>
		internal TriggerType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='TriggerType']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "")]
			get {
				const string __id = "getValue.()I";

			// Calls through this object's Java peer with no arguments, which is why the argument
			// pointer is null.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/class[@name='TriggerType']/method[@name='value' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("value", "()I", "")]
		public unsafe int InvokeValue ()
		{
			// Names Java value(), a separate method from getValue even though both take nothing
			// and return int, and nothing here links their results.
			const string __id = "value.()I";

				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
		}

		[global::Android.Runtime.RegisterAttribute ("valueOf", "(I)Lcom/talvavel/barcode/decoder/TriggerType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.TriggerType? ValueOf (int p0)
		{
			// An int argument passes by value, so unlike the string overload there is no local
			// reference to release and no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// A null Java result comes back as null through GetObject below.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/talvavel/barcode/decoder/TriggerType;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.TriggerType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/TriggerType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.TriggerType? ValueOf (string? p0)
		{
			// The Java string is a local reference owned by this method, and it is deleted in
			// finally whether valueOf returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// An unknown name makes Java's enum valueOf throw rather than return null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/TriggerType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.TriggerType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/talvavel/barcode/decoder/TriggerType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.TriggerType? [] Values ()
		{
			const string __id = "values.()[Lcom/talvavel/barcode/decoder/TriggerType;";

			try {
				// Copies the fresh Java array returned by values() into a managed array of
				// wrappers and takes over its local reference.
				return (Com.Talvavel.Barcode.Decoder.TriggerType?[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Talvavel.Barcode.Decoder.TriggerType));
			} finally {
			}
		}

		/// <summary>
		/// Resolves class, field and method ids for every call in this type, and its class name
		/// must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoder/TriggerType", typeof (TriggerType));
	}
}

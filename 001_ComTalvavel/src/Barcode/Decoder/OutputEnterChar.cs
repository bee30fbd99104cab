/*
 * Exposes a Java enum of seven constants to C#, where each constant also carries an integer. The
 * static properties fetch constants from the Java class's static fields on demand. Value and
 * InvokeValue ask a constant for its integer, and ValueOf(int) goes the other way, from an integer
 * to a constant. ValueOf(string) and Values use the usual enum lookups by name and in full. Every
 * call resolves through the one _members table, which is keyed to the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoder {
	/// <summary>
	/// If this name and the one passed to XAPeerMembers below drift apart from the Java class,
	/// every field and method lookup in this file fails.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/OutputEnterChar", DoNotGenerateAcw=true)]
	public sealed class OutputEnterChar : global::Java.Lang.Enum {
		[global::Android.Runtime.Register ("Comma")]
		public static global::Com.Talvavel.Barcode.Decoder.OutputEnterChar Comma {
			// Nothing is cached on the managed side, so each access repeats the JNI field read and
			// wraps a new local reference.
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.OutputEnterChar> (_members.StaticFields.GetObjectValue ("Comma.Lcom/talvavel/barcode/decoder/OutputEnterChar;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("None")]
		public static global::Com.Talvavel.Barcode.Decoder.OutputEnterChar None {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.OutputEnterChar> (_members.StaticFields.GetObjectValue ("None.Lcom/talvavel/barcode/decoder/OutputEnterChar;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("NotSupport")]
		public static global::Com.Talvavel.Barcode.Decoder.OutputEnterChar NotSupport {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.OutputEnterChar> (_members.StaticFields.GetObjectValue ("NotSupport.Lcom/talvavel/barcode/decoder/OutputEnterChar;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Return")]
		public static global::Com.Talvavel.Barcode.Decoder.OutputEnterChar Return {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.OutputEnterChar> (_members.StaticFields.GetObjectValue ("Return.Lcom/talvavel/barcode/decoder/OutputEnterChar;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Semicolon")]
		public static global::Com.Talvavel.Barcode.Decoder.OutputEnterChar Semicolon {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.OutputEnterChar> (_members.StaticFields.GetObjectValue ("Semicolon.Lcom/talvavel/barcode/decoder/OutputEnterChar;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Space")]
		public static global::Com.Talvavel.Barcode.Decoder.OutputEnterChar Space {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.OutputEnterChar> (_members.StaticFields.GetObjectValue ("Space.Lcom/talvavel/barcode/decoder/OutputEnterChar;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Tab")]
		public static global::Com.Talvavel.Barcode.Decoder.OutputEnterChar Tab {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.OutputEnterChar> (_members.StaticFields.GetObjectValue ("Tab.Lcom/talvavel/barcode/decoder/OutputEnterChar;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Same JNI class handle that ThresholdClass returns, kept internal for direct JNI callers.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object uses this to resolve member calls, so it returns the same
		/// table the static members use.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Not really required for Enums (which this type is)")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's JNI handle and managed type to the
		/// base object machinery.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime creates instances, by wrapping constants that already exist in Java; C#
		/// code never makes a new one.
		/// </summary>
		internal OutputEnterChar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once when the class is first used; the string must equal the Register name above.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/talvavel/barcode/decoder/OutputEnterChar", typeof (OutputEnterChar));


		/// <summary>
		/// Calls the Java instance method getValue and dispatches it virtually on this constant, so
		/// a constant body that overrides it takes effect. What the int means is decided by the
		/// Java class.
		/// </summary>
		public unsafe int Value {
			[global::Android.Runtime.Register ("getValue", "()I", "")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null); }
		}

		/// <summary>
		/// Binds a second Java method, value(), that is called the same way as getValue but kept as
		/// a separate method.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()I", "")]
		public unsafe int InvokeValue ()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method ("value.()I", this, null);
		}

		[global::Android.Runtime.Register ("valueOf", "(I)Lcom/talvavel/barcode/decoder/OutputEnterChar;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.OutputEnterChar ValueOf (int p0)
		{
			// The single int argument sits in a one-slot stack buffer, so no heap allocation is
			// made and the buffer lives only for this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The key pairs the name with the JNI signature taking (I), which is what separates
			// this overload from valueOf(String) below.
			var __id = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/talvavel/barcode/decoder/OutputEnterChar;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.OutputEnterChar> (__id.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/OutputEnterChar;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.OutputEnterChar ValueOf (string p0)
		{
			// The Java string made here is a local reference that only the finally block below
			// releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Matching is by exact constant name, for example "Tab" for the Tab property.
				var __id = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/OutputEnterChar;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.OutputEnterChar> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/talvavel/barcode/decoder/OutputEnterChar;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.OutputEnterChar[] Values ()
		{
			// The array reference is handed over with TransferLocalRef, so GetArray releases it
			// after building the managed array.
			return (global::Com.Talvavel.Barcode.Decoder.OutputEnterChar[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/talvavel/barcode/decoder/OutputEnterChar;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.OutputEnterChar));
		}

	}
}

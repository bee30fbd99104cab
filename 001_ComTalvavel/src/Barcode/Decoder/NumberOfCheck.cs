/*
 * Wraps a Java enum with four constants as a sealed C# class. Each static property reads the
 * matching static field of the Java class over JNI on every access. ValueOf and Values call the
 * Java class's static methods of the same names. All lookups go through the shared _members table,
 * which is bound to the Java class by its name, so that name has to match the Java side exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoder {
	/// <summary>
	/// Register ties this type to the Java class of that path, and DoNotGenerateAcw keeps the build
	/// from emitting a Java callable wrapper for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/NumberOfCheck", DoNotGenerateAcw=true)]
	public sealed class NumberOfCheck : global::Java.Lang.Enum {
		[global::Android.Runtime.Register ("None")]
		public static global::Com.Talvavel.Barcode.Decoder.NumberOfCheck None {
			// Every get does a fresh JNI static field read, using the Java field name plus its
			// type descriptor as the key. TransferLocalRef hands the local reference to the
			// returned wrapper, so it is released there and does not pile up in the JNI frame.
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.NumberOfCheck> (_members.StaticFields.GetObjectValue ("None.Lcom/talvavel/barcode/decoder/NumberOfCheck;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("NotSupport")]
		public static global::Com.Talvavel.Barcode.Decoder.NumberOfCheck NotSupport {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.NumberOfCheck> (_members.StaticFields.GetObjectValue ("NotSupport.Lcom/talvavel/barcode/decoder/NumberOfCheck;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("One")]
		public static global::Com.Talvavel.Barcode.Decoder.NumberOfCheck One {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.NumberOfCheck> (_members.StaticFields.GetObjectValue ("One.Lcom/talvavel/barcode/decoder/NumberOfCheck;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Two")]
		public static global::Com.Talvavel.Barcode.Decoder.NumberOfCheck Two {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.NumberOfCheck> (_members.StaticFields.GetObjectValue ("Two.Lcom/talvavel/barcode/decoder/NumberOfCheck;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Raw JNI class handle, taken from the same _members table, for internal callers that talk
		/// to the class directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Not really required for Enums (which this type is)")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// The runtime calls this to wrap an existing Java constant; transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		internal NumberOfCheck (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static readonly, so it is built before any property or method here runs; every lookup in
		/// the class depends on it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/talvavel/barcode/decoder/NumberOfCheck", typeof (NumberOfCheck));


		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/NumberOfCheck;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.NumberOfCheck ValueOf (string p0)
		{
			// The managed name becomes a Java string local reference, and the finally block frees
			// it even when valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A constant name such as "One" yields the same Java constant that the One
				// property reads; a name that matches no constant makes the Java side throw.
				var __id = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/NumberOfCheck;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.NumberOfCheck> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/talvavel/barcode/decoder/NumberOfCheck;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.NumberOfCheck[] Values ()
		{
			// Each call gets a new Java array from values() and converts it into a
			// NumberOfCheck[]. The elements come in Java declaration order, not in the order the
			// properties are written here.
			return (global::Com.Talvavel.Barcode.Decoder.NumberOfCheck[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/talvavel/barcode/decoder/NumberOfCheck;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.NumberOfCheck));
		}

	}
}

/*
 * Presents a four-constant Java enum to C# as a sealed class. Each property getter reads a static
 * field of the Java class through JNI on every access and wraps the local reference it gets back.
 * ValueOf and Values reach the Java enum's static lookups, by name and in full. One static
 * _members table ties all of these to the Java class path, which has to match the Register name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoder {
	/// <summary>
	/// The Register path must name the Java class exactly; DoNotGenerateAcw tells the build that
	/// this Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/Preamble", DoNotGenerateAcw=true)]
	public sealed class Preamble : global::Java.Lang.Enum {
		[global::Android.Runtime.Register ("None")]
		public static global::Com.Talvavel.Barcode.Decoder.Preamble None {
			// Reads the Java static field on every access; the wrapper takes ownership of the
			// local reference through TransferLocalRef.
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Preamble> (_members.StaticFields.GetObjectValue ("None.Lcom/talvavel/barcode/decoder/Preamble;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("NotSupport")]
		public static global::Com.Talvavel.Barcode.Decoder.Preamble NotSupport {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Preamble> (_members.StaticFields.GetObjectValue ("NotSupport.Lcom/talvavel/barcode/decoder/Preamble;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("SysNumAndCtyCode")]
		public static global::Com.Talvavel.Barcode.Decoder.Preamble SysNumAndCtyCode {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Preamble> (_members.StaticFields.GetObjectValue ("SysNumAndCtyCode.Lcom/talvavel/barcode/decoder/Preamble;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("SysNumOnly")]
		public static global::Com.Talvavel.Barcode.Decoder.Preamble SysNumOnly {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Preamble> (_members.StaticFields.GetObjectValue ("SysNumOnly.Lcom/talvavel/barcode/decoder/Preamble;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// JNI class handle for internal use, the same value ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Inherited Java.Lang.Object members resolve through this table.
		/// </summary>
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
		/// Wraps an existing Java constant; it is internal because constants only come from the
		/// Java side.
		/// </summary>
		internal Preamble (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once, before any member of this class is used.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/talvavel/barcode/decoder/Preamble", typeof (Preamble));


		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/Preamble;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.Preamble ValueOf (string p0)
		{
			// The Java string made here is freed in finally, so an exception from valueOf does not
			// leak it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Exact constant names such as "SysNumOnly" match; an unmatched name throws on the
				// Java side.
				var __id = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/Preamble;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Preamble> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/talvavel/barcode/decoder/Preamble;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.Preamble[] Values ()
		{
			// Converts the Java values() array into a Preamble[] in Java declaration order, with
			// one new array per call.
			return (global::Com.Talvavel.Barcode.Decoder.Preamble[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/talvavel/barcode/decoder/Preamble;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.Preamble));
		}

	}
}

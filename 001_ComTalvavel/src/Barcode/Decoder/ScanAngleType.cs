/*
 * Maps a three-constant Java enum, whose constants each carry an integer, onto a sealed C# class.
 * Properties fetch the constants from Java static fields on each access. Value and InvokeValue
 * return a constant's integer by calling Java instance methods, and ValueOf(int) turns such an
 * integer back into a constant. ValueOf(string) and Values provide lookup by name and the full
 * list. All of it runs through the static _members table tied to the Java class path.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoder {
	/// <summary>
	/// Names the existing Java class, and no Java callable wrapper is generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/ScanAngleType", DoNotGenerateAcw=true)]
	public sealed class ScanAngleType : global::Java.Lang.Enum {
		[global::Android.Runtime.Register ("Narrow")]
		public static global::Com.Talvavel.Barcode.Decoder.ScanAngleType Narrow {
			// There is no managed cache, so each get repeats the JNI field read and wraps the
			// returned local reference.
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ScanAngleType> (_members.StaticFields.GetObjectValue ("Narrow.Lcom/talvavel/barcode/decoder/ScanAngleType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("NotSupport")]
		public static global::Com.Talvavel.Barcode.Decoder.ScanAngleType NotSupport {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ScanAngleType> (_members.StaticFields.GetObjectValue ("NotSupport.Lcom/talvavel/barcode/decoder/ScanAngleType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Wide")]
		public static global::Com.Talvavel.Barcode.Decoder.ScanAngleType Wide {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ScanAngleType> (_members.StaticFields.GetObjectValue ("Wide.Lcom/talvavel/barcode/decoder/ScanAngleType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// JNI class handle for internal callers, the same value as ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets inherited Java.Lang.Object calls resolve through this class's table.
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
		/// Only the runtime wraps Java constants through this constructor.
		/// </summary>
		internal ScanAngleType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every member below depends on this table, which is initialized when the class is first
		/// used.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/talvavel/barcode/decoder/ScanAngleType", typeof (ScanAngleType));


		public unsafe int Value {
			[global::Android.Runtime.Register ("getValue", "()I", "")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null); }
		}

		/// <summary>
		/// A separate Java method, value(), invoked the same way as getValue.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()I", "")]
		public unsafe int InvokeValue ()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method ("value.()I", this, null);
		}

		[global::Android.Runtime.Register ("valueOf", "(I)Lcom/talvavel/barcode/decoder/ScanAngleType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.ScanAngleType ValueOf (int p0)
		{
			// The single int argument lives in a stack buffer for the duration of the JNI call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The (I) signature picks this overload of valueOf; the returned local reference goes
			// to the wrapper.
			var __id = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/talvavel/barcode/decoder/ScanAngleType;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ScanAngleType> (__id.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/ScanAngleType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.ScanAngleType ValueOf (string p0)
		{
			// This Java string reference must be deleted in finally, even if valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Matches exact constant names such as "Wide"; other strings make Java throw.
				var __id = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/ScanAngleType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ScanAngleType> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/talvavel/barcode/decoder/ScanAngleType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.ScanAngleType[] Values ()
		{
			// Returns a new ScanAngleType[] per call, in Java declaration order, after releasing
			// the Java array reference.
			return (global::Com.Talvavel.Barcode.Decoder.ScanAngleType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/talvavel/barcode/decoder/ScanAngleType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.ScanAngleType));
		}

	}
}

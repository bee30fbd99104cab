/*
 * Wraps a Java enum of four constants for C# callers. The constants are not stored in C#: each
 * property fetches its Java static field over JNI when read. ValueOf maps a constant name to a
 * constant and Values returns all of them, both through static Java methods. The static _members
 * table, bound to the Java class name, is shared by every member, and each returned local
 * reference is handed to the wrapper that receives it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoder {
	/// <summary>
	/// Binds to an existing Java class, so no Java callable wrapper is generated for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/OutputEnterWay", DoNotGenerateAcw=true)]
	public sealed class OutputEnterWay : global::Java.Lang.Enum {
		[global::Android.Runtime.Register ("Disable")]
		public static global::Com.Talvavel.Barcode.Decoder.OutputEnterWay Disable {
			// The field key combines the constant's Java name with the class's type descriptor; an
			// unknown name would fail at this lookup.
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.OutputEnterWay> (_members.StaticFields.GetObjectValue ("Disable.Lcom/talvavel/barcode/decoder/OutputEnterWay;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("NotSupport")]
		public static global::Com.Talvavel.Barcode.Decoder.OutputEnterWay NotSupport {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.OutputEnterWay> (_members.StaticFields.GetObjectValue ("NotSupport.Lcom/talvavel/barcode/decoder/OutputEnterWay;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("PreffixData")]
		public static global::Com.Talvavel.Barcode.Decoder.OutputEnterWay PreffixData {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.OutputEnterWay> (_members.StaticFields.GetObjectValue ("PreffixData.Lcom/talvavel/barcode/decoder/OutputEnterWay;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("SuffixData")]
		public static global::Com.Talvavel.Barcode.Decoder.OutputEnterWay SuffixData {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.OutputEnterWay> (_members.StaticFields.GetObjectValue ("SuffixData.Lcom/talvavel/barcode/decoder/OutputEnterWay;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Exposes the Java class handle to internal code; it comes from the same _members table as
		/// ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members lets inherited Java.Lang.Object members resolve against this Java
		/// class.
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
		/// Only the runtime calls this, to wrap a Java constant reference; transfer controls who
		/// releases that reference.
		/// </summary>
		internal OutputEnterWay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every field and method string in this class is looked up against this Java class name.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/talvavel/barcode/decoder/OutputEnterWay", typeof (OutputEnterWay));


		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/OutputEnterWay;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.OutputEnterWay ValueOf (string p0)
		{
			// Converts the name to a Java string; the reference has to be deleted in finally
			// whether or not the call succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Names are the exact Java constant names, including the spelling "PreffixData";
				// anything else makes the Java side throw.
				var __id = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/OutputEnterWay;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.OutputEnterWay> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/talvavel/barcode/decoder/OutputEnterWay;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.OutputEnterWay[] Values ()
		{
			// A new managed array is built on each call from the Java values() result, in Java
			// declaration order.
			return (global::Com.Talvavel.Barcode.Decoder.OutputEnterWay[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/talvavel/barcode/decoder/OutputEnterWay;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.OutputEnterWay));
		}

	}
}

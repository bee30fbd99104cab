/*
 * Mirrors the Java enum com.talvavel.barcode.decoder.ClResult in C#, and also implements Android's
 * IParcelable so a constant can be written into a Parcel. Constants are read from Java static
 * fields through _members, and ValueOf and Values call the enum's static methods. DescribeContents
 * and WriteToParcel forward straight to the Java object's own implementations, so any parceling
 * format is defined in Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoder {

	// Metadata.xml XPath enum reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='ClResult']"
	[Register ("com/talvavel/barcode/decoder/ClResult", DoNotGenerateAcw=true)]
	public sealed partial class ClResult : global::Java.Lang.Enum, global::Android.OS.IParcelable {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='ClResult']/field[@name='S_OK']"
		[Register ("S_OK")]
		public static global::Com.Talvavel.Barcode.Decoder.ClResult SOk {
			// Each property read performs a fresh Java static field read and wraps the handle. The
			// JNI signature after the dot must name the ClResult class exactly.
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (_members.StaticFields.GetObjectValue ("S_OK.Lcom/talvavel/barcode/decoder/ClResult;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='ClResult']/field[@name='S_ERR']"
		[Register ("S_ERR")]
		public static global::Com.Talvavel.Barcode.Decoder.ClResult SErr {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (_members.StaticFields.GetObjectValue ("S_ERR.Lcom/talvavel/barcode/decoder/ClResult;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='ClResult']/field[@name='Err_NotSupport']"
		[Register ("Err_NotSupport")]
		public static global::Com.Talvavel.Barcode.Decoder.ClResult ErrNotSupport {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (_members.StaticFields.GetObjectValue ("Err_NotSupport.Lcom/talvavel/barcode/decoder/ClResult;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='ClResult']/field[@name='Err_InvalidParameter']"
		[Register ("Err_InvalidParameter")]
		public static global::Com.Talvavel.Barcode.Decoder.ClResult ErrInvalidParameter {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (_members.StaticFields.GetObjectValue ("Err_InvalidParameter.Lcom/talvavel/barcode/decoder/ClResult;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// JNI handle of the Java ClResult class, held by _members and hiding the inherited Enum
		/// member.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Points inherited peer code at this type's member cache rather than the base enum's.
		/// </summary>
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
		/// Single per-type cache created on first use of the type. Every field read and method call
		/// in this class resolves its ID through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoder/ClResult", typeof (ClResult));

		/// <summary>
		/// Wraps an existing Java ClResult reference. It is internal, so no new constants can be
		/// made from C#.
		/// </summary>
		internal ClResult (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='ClResult']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			// Returns whatever the Java describeContents() reports, with no managed
			// interpretation.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='ClResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/ClResult;", "")]
		public static unsafe new global::Com.Talvavel.Barcode.Decoder.ClResult ValueOf (string? p0)
		{
			// The name string becomes a Java local reference that the finally block deletes.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/ClResult;", __args);
				// A null result becomes null despite the ! operator. For a name no constant has,
				// such as "S_Ok" instead of "S_OK", Java throws IllegalArgumentException.
				return GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='ClResult']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/talvavel/barcode/decoder/ClResult;", "")]
		public static unsafe new global::Com.Talvavel.Barcode.Decoder.ClResult [] Values ()
		{
			// Copies the Java values() array into a new managed array, in Java declaration order.
			return (global::Com.Talvavel.Barcode.Decoder.ClResult[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/talvavel/barcode/decoder/ClResult;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.ClResult));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='ClResult']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Parcel is passed to Java as a null handle, and the Java writeToParcel
				// decides what happens with it.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The managed flags enum is passed as its underlying int, which is the form the
				// JNI signature (Landroid/os/Parcel;I)V expects.
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps the managed Parcel wrapper reachable until the JNI call has returned, so
				// its handle cannot be released while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}

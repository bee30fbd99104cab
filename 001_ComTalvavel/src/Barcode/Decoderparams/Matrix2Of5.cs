/*
 * Managed peer for the Java class com/talvavel/barcode/decoderparams/Matrix2Of5; it declares no
 * members, so each instance just holds a Java object handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoderparams
{
	[Register ("com/talvavel/barcode/decoderparams/Matrix2Of5", DoNotGenerateAcw = true)]
	public class Matrix2Of5 : Java.Lang.Object
	{
		/// <summary>
		/// Shared by all instances; its JNI name must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoderparams/Matrix2Of5", typeof (Matrix2Of5));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected Matrix2Of5 (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

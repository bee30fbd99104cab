/*
 * Managed peer for the Java class com/talvavel/barcode/decoderparams/PDF417; it declares no
 * members, so an instance just wraps a Java object handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoderparams
{
	[Register ("com/talvavel/barcode/decoderparams/PDF417", DoNotGenerateAcw = true)]
	public class PDF417 : Java.Lang.Object
	{
		/// <summary>
		/// Shared by all instances; its JNI name must agree with the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoderparams/PDF417", typeof (PDF417));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected PDF417 (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

/*
 * Managed peer for the Java class com/talvavel/barcode/decoderparams/Composite; it declares no
 * members, so instances only wrap a Java object handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoderparams
{
	[Register ("com/talvavel/barcode/decoderparams/Composite", DoNotGenerateAcw = true)]
	public class Composite : Java.Lang.Object
	{
		/// <summary>
		/// Shared by all instances; its JNI name must agree with the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoderparams/Composite", typeof (Composite));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected Composite (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

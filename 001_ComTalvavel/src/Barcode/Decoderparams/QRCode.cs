/*
 * Managed peer for the Java class com/talvavel/barcode/decoderparams/QRCode; with no members of
 * its own, an instance is only a Java object handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoderparams
{
	[Register ("com/talvavel/barcode/decoderparams/QRCode", DoNotGenerateAcw = true)]
	public class QRCode : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoderparams/QRCode", typeof (QRCode));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps an existing Java handle; transfer tells the runtime whether this peer takes
		/// ownership.
		/// </summary>
		protected QRCode (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

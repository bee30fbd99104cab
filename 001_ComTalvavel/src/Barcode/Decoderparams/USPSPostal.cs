/*
 * Managed peer for the Java class com/talvavel/barcode/decoderparams/USPSPostal; with no members
 * of its own, an instance only holds a Java object handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoderparams
{
	[Register ("com/talvavel/barcode/decoderparams/USPSPostal", DoNotGenerateAcw = true)]
	public class USPSPostal : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoderparams/USPSPostal", typeof (USPSPostal));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps an existing Java handle; transfer decides whether this peer owns the reference.
		/// </summary>
		protected USPSPostal (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

/*
 * Managed peer for the Java class com/talvavel/barcode/decoderparams/TriopticCode39; it adds no
 * members, so an instance only wraps a Java object handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoderparams
{
	[Register ("com/talvavel/barcode/decoderparams/TriopticCode39", DoNotGenerateAcw = true)]
	public class TriopticCode39 : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoderparams/TriopticCode39", typeof (TriopticCode39));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Protected, so subclasses and the runtime wrap an existing Java handle here.
		/// </summary>
		protected TriopticCode39 (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

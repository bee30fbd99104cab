/*
 * Managed peer for the Java class com/talvavel/barcode/decoderparams/ISBT128, adding no members
 * beyond the interop plumbing for its instances.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoderparams
{
	/// <summary>
	/// DoNotGenerateAcw skips creating a Java wrapper, so this Java class must already exist.
	/// </summary>
	[Register ("com/talvavel/barcode/decoderparams/ISBT128", DoNotGenerateAcw = true)]
	public class ISBT128 : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoderparams/ISBT128", typeof (ISBT128));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected ISBT128 (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

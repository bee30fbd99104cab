/*
 * Managed peer for the Java class com/talvavel/barcode/decoderparams/Code39, exposing no members
 * beyond what the interop runtime needs for its instances.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoderparams
{
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper is built, so the named class must already exist.
	/// </summary>
	[Register ("com/talvavel/barcode/decoderparams/Code39", DoNotGenerateAcw = true)]
	public class Code39 : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoderparams/Code39", typeof (Code39));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected Code39 (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

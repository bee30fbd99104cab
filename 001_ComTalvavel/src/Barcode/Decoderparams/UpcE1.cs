/*
 * Binds the Java class UpcE1 as a managed peer that exposes no members of its own, only the shared
 * member table and the wrapping constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoderparams
{
	[Register ("com/talvavel/barcode/decoderparams/UpcE1", DoNotGenerateAcw = true)]
	public class UpcE1 : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoderparams/UpcE1", typeof (UpcE1));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java instance; transfer says who releases the
		/// handle.
		/// </summary>
		protected UpcE1 (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

/*
 * Managed peer for the Java class com/talvavel/barcode/decoderparams/Aztec, exposing no members
 * beyond what the interop runtime needs to hold its instances.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoderparams
{
	[Register ("com/talvavel/barcode/decoderparams/Aztec", DoNotGenerateAcw = true)]
	public class Aztec : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoderparams/Aztec", typeof (Aztec));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Protected, so subclasses and the runtime use it to wrap an existing Java handle;
		/// transfer sets reference ownership.
		/// </summary>
		protected Aztec (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

/*
 * Managed peer for the Java class com/talvavel/barcode/decoderparams/UpcA; it adds no members, so
 * each instance only wraps a Java object handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoderparams
{
	[Register ("com/talvavel/barcode/decoderparams/UpcA", DoNotGenerateAcw = true)]
	public class UpcA : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoderparams/UpcA", typeof (UpcA));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Protected, so subclasses and the runtime wrap an existing Java handle; transfer sets
		/// reference ownership.
		/// </summary>
		protected UpcA (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

/*
 * Managed peer for the Java class com/talvavel/barcode/decoderparams/GS1DataBarExpanded; it
 * declares no members, so each instance just wraps a Java object handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoderparams
{
	[Register ("com/talvavel/barcode/decoderparams/GS1DataBarExpanded", DoNotGenerateAcw = true)]
	public class GS1DataBarExpanded : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoderparams/GS1DataBarExpanded", typeof (GS1DataBarExpanded));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Protected, so subclasses and the runtime wrap an existing Java handle; transfer sets
		/// reference ownership.
		/// </summary>
		protected GS1DataBarExpanded (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

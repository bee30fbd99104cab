/*
 * Managed peer for the Java class com/talvavel/barcode/decoderparams/Code11, adding no members
 * beyond the interop plumbing for holding its instances.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoderparams
{
	[Register ("com/talvavel/barcode/decoderparams/Code11", DoNotGenerateAcw = true)]
	public class Code11 : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoderparams/Code11", typeof (Code11));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps an existing Java handle; transfer tells the runtime whether this peer takes
		/// ownership of the reference.
		/// </summary>
		protected Code11 (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

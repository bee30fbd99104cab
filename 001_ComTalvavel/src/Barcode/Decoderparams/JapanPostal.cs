/*
 * Managed peer for the Java class com/talvavel/barcode/decoderparams/JapanPostal, exposing no
 * members beyond what the interop runtime needs for its instances.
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
	[Register ("com/talvavel/barcode/decoderparams/JapanPostal", DoNotGenerateAcw = true)]
	public class JapanPostal : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoderparams/JapanPostal", typeof (JapanPostal));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected JapanPostal (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

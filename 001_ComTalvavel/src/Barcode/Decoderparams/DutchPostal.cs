/*
 * Managed peer for the Java class com/talvavel/barcode/decoderparams/DutchPostal; it adds no
 * members, so an instance is only a handle to a Java object.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoderparams
{
	[Register ("com/talvavel/barcode/decoderparams/DutchPostal", DoNotGenerateAcw = true)]
	public class DutchPostal : Java.Lang.Object
	{
		/// <summary>
		/// Shared across instances; its JNI name must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoderparams/DutchPostal", typeof (DutchPostal));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected DutchPostal (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

/*
 * Managed peer for the Java class com/talvavel/barcode/decoderparams/GS1DataBarLimited; with no
 * members of its own, an instance only holds a Java object handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoderparams
{
	[Register ("com/talvavel/barcode/decoderparams/GS1DataBarLimited", DoNotGenerateAcw = true)]
	public class GS1DataBarLimited : Java.Lang.Object
	{
		/// <summary>
		/// Shared by all instances; the JNI name here must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoderparams/GS1DataBarLimited", typeof (GS1DataBarLimited));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected GS1DataBarLimited (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

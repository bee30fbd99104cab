/*
 * Managed peer for the Java class com/talvavel/barcode/decoder/Decoders; it declares no members of
 * its own, so an instance is just a handle to a Java object.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoder
{
	[Register ("com/talvavel/barcode/decoder/Decoders", DoNotGenerateAcw = true)]
	public class Decoders : Java.Lang.Object
	{
		/// <summary>
		/// Shared by every instance; its JNI name must match the Register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoder/Decoders", typeof (Decoders));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Protected, so only subclasses and the runtime wrap an existing Java handle through it.
		/// </summary>
		protected Decoders (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

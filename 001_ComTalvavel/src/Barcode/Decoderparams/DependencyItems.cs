/*
 * Managed peer for the Java class com/talvavel/barcode/decoderparams/DependencyItems; with no
 * members of its own, each instance just holds a Java object handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoderparams
{
	[Register ("com/talvavel/barcode/decoderparams/DependencyItems", DoNotGenerateAcw = true)]
	public class DependencyItems : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoderparams/DependencyItems", typeof (DependencyItems));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps an existing Java handle; transfer decides whether this peer owns the reference.
		/// </summary>
		protected DependencyItems (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

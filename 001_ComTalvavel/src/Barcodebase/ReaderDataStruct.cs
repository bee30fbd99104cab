/*
 * Peer of the Java class ReaderDataStruct that carries only the binding plumbing, so its data is
 * not readable from managed code.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcodebase
{
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is generated for this type.
	/// </summary>
	[Register ("com/talvavel/barcodebase/ReaderDataStruct", DoNotGenerateAcw = true)]
	public class ReaderDataStruct : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcodebase/ReaderDataStruct", typeof (ReaderDataStruct));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses this when a Java ReaderDataStruct crosses into managed code.
		/// </summary>
		protected ReaderDataStruct (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

/*
 * Represents the Java enum com/talvavel/barcode/decoder/AddonsType as a sealed managed peer, so
 * values of that Java type can be handed to and from C# code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoder {
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/AddonsType", DoNotGenerateAcw=true)]
	public sealed class AddonsType : global::Java.Lang.Enum {
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Internal, so code outside this assembly cannot build one; the runtime calls it to wrap
		/// an existing Java handle, and transfer sets who owns that reference.
		/// </summary>
		internal AddonsType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the same JNI name as the Register attribute, so the two must be changed
		/// together.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/talvavel/barcode/decoder/AddonsType", typeof (AddonsType));
	}
}

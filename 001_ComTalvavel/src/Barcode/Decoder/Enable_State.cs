/*
 * Represents the Java enum com/talvavel/barcode/decoder/Enable_State as a sealed managed peer,
 * letting values of that Java type be passed to and from C# code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoder {
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/Enable_State", DoNotGenerateAcw=true)]
	public sealed class Enable_State : global::Java.Lang.Enum {
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Internal, so code outside this assembly cannot build one; the runtime uses it to wrap an
		/// existing Java handle, with transfer deciding reference ownership.
		/// </summary>
		internal Enable_State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Uses the same JNI name as the Register attribute, so renaming one without the other
		/// breaks the binding.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/talvavel/barcode/decoder/Enable_State", typeof (Enable_State));
	}
}

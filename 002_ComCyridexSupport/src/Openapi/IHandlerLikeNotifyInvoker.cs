/*
 * Lets C# call onNotify on a Java object that implements
 * com.cyridex.support.openapi.IHandlerLikeNotify, and carries Java calls of onNotify into a
 * managed implementation. The constructor first checks the handle against the interface, then
 * keeps a global reference to the object's own runtime class. OnNotify looks up its method ID
 * against that class on first use and reuses it after that. Dispose releases the global reference.
 * The static delegate and callback pair unwraps JNI arguments into managed peers and calls the
 * interface.
 */
using Android.Runtime;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Java.Interop;

namespace Com.Cyridex.Support.Openapi {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.cyridex.support.openapi']/interface[@name='IHandlerLikeNotify']"
	[global::Android.Runtime.Register ("com/cyridex/support/openapi/IHandlerLikeNotify", DoNotGenerateAcw=true)]
	internal class IHandlerLikeNotifyInvoker : global::Java.Lang.Object, global::Com.Cyridex.Support.Openapi.IHandlerLikeNotify {

		/// <summary>
		/// This is the class of the interface itself, taken from _members, and Validate checks
		/// instances against it; class_ref is different, since it holds the concrete class of the
		/// wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class captured in the constructor rather than the interface
			// class.
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This global reference belongs to this instance; it is zero until the constructor body
		/// runs and again after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gives back the managed peer for the handle; transfer decides whether the peer takes over
		/// the caller's reference.
		/// </summary>
		public static IHandlerLikeNotify GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IHandlerLikeNotify> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose Java object does not implement
		/// com.cyridex.support.openapi.IHandlerLikeNotify by throwing InvalidCastException. It
		/// runs inside the base constructor call, before anything is wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.cyridex.support.openapi.IHandlerLikeNotify"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose skips the delete, so the global
			// reference is never freed twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IHandlerLikeNotifyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global one for the wrapper's lifetime and the local
			// one is freed at once.
			var lrefClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (lrefClass);
			JNIEnv.DeleteLocalRef (lrefClass);
		}

		/// <summary>
		/// Holds the marshaling delegate after the first request, so every later request returns
		/// the same instance; nothing in this file calls the handler, hence the suppressed unused
		/// warning.
		/// </summary>
		static Delegate cb_onNotify_IIILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnNotify_IIILjava_lang_Object_Handler ()
		{
			if (cb_onNotify_IIILjava_lang_Object_ == null)
				cb_onNotify_IIILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_V) n_OnNotify_IIILjava_lang_Object_);
			return cb_onNotify_IIILjava_lang_Object_;
		}

		static void n_OnNotify_IIILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3)
		{
			// Both handles are borrowed from the Java caller, so DoNotTransfer leaves their
			// release to JNI.
			global::Com.Cyridex.Support.Openapi.IHandlerLikeNotify __this = global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Openapi.IHandlerLikeNotify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OnNotify (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_onNotify_IIILjava_lang_Object_;
		public unsafe void OnNotify (int p0, int p1, int p2, global::Java.Lang.Object p3)
		{
			// The ID is cached per instance; it stays zero only until the first successful lookup.
			if (id_onNotify_IIILjava_lang_Object_ == IntPtr.Zero)
				id_onNotify_IIILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNotify", "(IIILjava/lang/Object;)V");
			// The four slots match the signature of three ints followed by one object, in
			// parameter order; a null p3 is sent as a null reference.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue ((p3 == null) ? IntPtr.Zero : p3.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onNotify_IIILjava_lang_Object_, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/cyridex/support/openapi/IHandlerLikeNotify", typeof (IHandlerLikeNotifyInvoker));
	}
}

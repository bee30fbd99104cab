/*
 * Exposes a Java barcode reader manager object to managed code as an Android Application subclass,
 * with one wrapper per symbology that passes a decoder-parameter object to the Java method of the
 * same name and wraps the returned result object. Each wrapper turns its argument into a JNI
 * handle, or a zero handle for null, calls the Java method through the class's shared member table
 * `_members`, and takes ownership of the returned local reference. For the overridable wrappers, a
 * static handler lazily builds and caches a delegate to an n_ callback. Java runs that callback
 * when it calls the method on an object backed by a managed subclass; the callback resolves the
 * handles to managed objects and calls the virtual wrapper, so a managed override answers the Java
 * call. The static GetInstance goes through the same JNI steps but has no callback, so Java never
 * calls back into it.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode {
public partial class ReaderManagerAPI : global::Android.App.Application, global::Java.IO.ISerializable {

#pragma warning disable 0169
	/// <summary>
	/// Runs when Java calls GetGS1DataBar14 on an object backed by a managed subclass. The receiver
	/// and argument handles are local references owned by the Java caller's frame, so both are
	/// resolved with DoNotTransfer and are not released here.
	/// </summary>
	static IntPtr n_GetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		// Looks up, or creates, the managed object for the Java receiver.
		global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A zero native_p0, meaning Java passed null, gives null here, and the wrapper then hands
		// a zero handle back to Java.
		global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		// Goes through the virtual method so an override in a managed subclass is what runs.
		// ToLocalJniHandle returns a new local reference for the result, or zero for null, and the
		// Java caller then owns it.
		return JNIEnv.ToLocalJniHandle (__this.GetGS1DataBar14 (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/package/class[@name='ReaderManagerAPI']/method[@name='GetGS1DataBar14' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.GS1DataBar14']]"
	[Register ("GetGS1DataBar14", "(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler")]
	public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetGS1DataBar14 (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14? p0)
	{
		// Joins the Java method name and its JNI signature with a dot. The member table uses this
		// text to find and cache the Java method, so it must match the signature in the Register
		// attribute exactly or the lookup fails at run time.
		const string __id = "GetGS1DataBar14.(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)Lcom/talvavel/barcode/decoder/ClResult;";
		// The try exists only so the finally below runs whether the call returns or throws.
		try {
			// One argument slot on the stack, matching the single parameter in the signature, so
			// the call makes no heap allocation.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the Java handle of p0, or IntPtr.Zero when p0 is null so Java receives null.
			// The handle is only lent for the call, and p0 keeps ownership of it.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls the Java method on this object's Java peer. A Java exception thrown there
			// comes back as a managed exception and skips the return, but the finally still runs.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef gives the returned wrapper ownership of the local reference, so
			// nothing is left in the JNI local table after each call. A zero handle from Java
			// yields null.
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Keeps p0 reachable until the Java call has returned. Without it the collector could
			// finalize p0 during the call and release the handle Java is still reading.
			global::System.GC.KeepAlive (p0);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector named in the Register attribute of GetGS1DataBarExpanded. The runtime asks it for
	/// the delegate to bind as the Java native method when a managed subclass overrides that
	/// method.
	/// </summary>
	static Delegate GetGetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler ()
	{
		// Builds the delegate once and caches it in a static field, so repeated registrations
		// reuse one delegate and the field keeps it from being collected while native code may
		// still call it. JNINativeWrapper.CreateDelegate wraps the callback so a managed exception
		// thrown inside it is handled at the JNI boundary.
		if (cb_GetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ == null)
			cb_GetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_);
		return cb_GetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
	}

	/// <summary>
	/// The three IntPtr inputs are the JNI environment, the Java receiver and the
	/// GS1DataBarExpanded argument. The IntPtr result is the local reference of the returned result
	/// object.
	/// </summary>
	static IntPtr n_GetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		// Neither handle is owned here, so the wrappers made from them must not release them.
		global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarExpanded? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarExpanded> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		// Calls the virtual method, not the Java method directly, so a managed override runs.
		// Calling the Java body here instead would bypass any override.
		return JNIEnv.ToLocalJniHandle (__this.GetGS1DataBarExpanded (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/package/class[@name='ReaderManagerAPI']/method[@name='GetGS1DataBarExpanded' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.GS1DataBarExpanded']]"
	[Register ("GetGS1DataBarExpanded", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarExpanded;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler")]
	public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetGS1DataBarExpanded (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarExpanded? p0)
	{
		// For example, the text before the first dot is the name GetGS1DataBarExpanded. The rest
		// reads as one object parameter of the GS1DataBarExpanded type and an object result of the
		// ClResult type.
		const string __id = "GetGS1DataBarExpanded.(Lcom/talvavel/barcode/decoderparams/GS1DataBarExpanded;)Lcom/talvavel/barcode/decoder/ClResult;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null p0 becomes IntPtr.Zero here, and Java sees a null parameter.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Dispatches virtually on the Java side, so a Java subclass of the reader manager can
			// supply its own body.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The wrapper owns the returned reference and releases it. Using DoNotTransfer here
			// would leave one local reference behind per call.
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Same reason as the other wrappers: the argument must stay alive while Java holds its
			// handle.
			global::System.GC.KeepAlive (p0);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Same connector pattern for GetGS1DataBarLimited. It is named in that method's Register
	/// attribute and returns the cached callback delegate.
	/// </summary>
	static Delegate GetGetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_Handler ()
	{
		// Lazy creation without a lock: if two threads race, each may build a delegate and the
		// last write wins. Either delegate wraps the same static callback.
		if (cb_GetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ == null)
			cb_GetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_);
		return cb_GetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
	}

	/// <summary>
	/// Callback for GetGS1DataBarLimited with the same shape: the receiver and argument come in as
	/// borrowed handles, and a new local reference goes out.
	/// </summary>
	static IntPtr n_GetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarLimited? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarLimited> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		// A null result from the managed method becomes a zero handle, which Java reads as null.
		return JNIEnv.ToLocalJniHandle (__this.GetGS1DataBarLimited (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/package/class[@name='ReaderManagerAPI']/method[@name='GetGS1DataBarLimited' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.GS1DataBarLimited']]"
	[Register ("GetGS1DataBarLimited", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_Handler")]
	public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetGS1DataBarLimited (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarLimited? p0)
	{
		// Must agree with the JNI signature in the Register attribute above, which names the same
		// parameter and result types.
		const string __id = "GetGS1DataBarLimited.(Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;)Lcom/talvavel/barcode/decoder/ClResult;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast to Java.Lang.Object reaches the Handle of the decoder-parameter wrapper;
			// only the raw handle crosses into Java.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetObject wraps the Java result as the managed result type and takes over its local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for GetISBT128. Its delegate is built only on first request and is then served
	/// from the static field.
	/// </summary>
	static Delegate GetGetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_Handler ()
	{
		// Caching matters because the runtime may ask for the connector more than once, and each
		// request then gets the same delegate.
		if (cb_GetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ == null)
			cb_GetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_);
		return cb_GetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
	}

	/// <summary>
	/// Java-to-managed entry for GetISBT128. It resolves the receiver and the ISBT128 argument,
	/// then calls the overridable wrapper.
	/// </summary>
	static IntPtr n_GetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A null Java argument maps to a null ISBT128 here, because a zero handle resolves to
		// null.
		global::Com.Talvavel.Barcode.Decoderparams.ISBT128? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.ISBT128> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GetISBT128 (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/package/class[@name='ReaderManagerAPI']/method[@name='GetISBT128' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.ISBT128']]"
	[Register ("GetISBT128", "(Lcom/talvavel/barcode/decoderparams/ISBT128;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_Handler")]
	public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetISBT128 (global::Com.Talvavel.Barcode.Decoderparams.ISBT128? p0)
	{
		// For example, splitting at the first dot gives the name GetISBT128 and a signature with
		// one object parameter of the ISBT128 type and an object result.
		const string __id = "GetISBT128.(Lcom/talvavel/barcode/decoderparams/ISBT128;)Lcom/talvavel/barcode/decoder/ClResult;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Zero for null, otherwise the argument's existing handle; no new Java reference is
			// created.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Ownership of the returned local reference moves to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Holds the ISBT128 argument alive until Java has returned.
			global::System.GC.KeepAlive (p0);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for GetIndustrial2Of5, following the same build-once pattern as the other
	/// handlers.
	/// </summary>
	static Delegate GetGetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Handler ()
	{
		if (cb_GetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ == null)
			cb_GetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_);
		return cb_GetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
	}

	/// <summary>
	/// Resolves the borrowed receiver and argument handles and forwards them to the managed
	/// GetIndustrial2Of5.
	/// </summary>
	static IntPtr n_GetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Talvavel.Barcode.Decoderparams.Industrial2Of5? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Industrial2Of5> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		// The returned handle is a fresh local reference that the Java caller owns.
		return JNIEnv.ToLocalJniHandle (__this.GetIndustrial2Of5 (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/package/class[@name='ReaderManagerAPI']/method[@name='GetIndustrial2Of5' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Industrial2Of5']]"
	[Register ("GetIndustrial2Of5", "(Lcom/talvavel/barcode/decoderparams/Industrial2Of5;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Handler")]
	public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetIndustrial2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Industrial2Of5? p0)
	{
		// Name and JNI signature joined by a dot, used as the cache key for the Java method in the
		// member table.
		const string __id = "GetIndustrial2Of5.(Lcom/talvavel/barcode/decoderparams/Industrial2Of5;)Lcom/talvavel/barcode/decoder/ClResult;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Industrial2Of5 reaches Java as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Takes the returned local reference and releases it through the wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Prevents p0 from being finalized while Java still uses its handle.
			global::System.GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/package/class[@name='ReaderManagerAPI']/method[@name='GetInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[Register ("GetInstance", "(Landroid/content/Context;)Lcom/talvavel/barcode/ReaderManagerAPI;", "")]
	public static unsafe global::Com.Talvavel.Barcode.ReaderManagerAPI GetInstance (global::Android.Content.Context? p0)
	{
		// A static call has no receiver and no connector, so unlike the other wrappers there is no
		// virtual dispatch and a subclass cannot replace it.
		try {
			// One slot for the Context argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the context's Java handle, or zero for null; how the Java side treats a null
			// context is up to that Java code.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls the static Java GetInstance through the static member table, using the name
			// and signature joined by a dot.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("GetInstance.(Landroid/content/Context;)Lcom/talvavel/barcode/ReaderManagerAPI;", __args);
			// Takes ownership of the returned local reference. If the Java object already has a
			// managed peer, GetObject may return that existing peer instead of a new wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Keeps the context alive until the static Java call has returned.
			global::System.GC.KeepAlive (p0);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for GetInterleaved2Of5, named in that method's Register attribute.
	/// </summary>
	static Delegate GetGetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler ()
	{
		// Built once on first request; later requests return the cached delegate.
		if (cb_GetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ == null)
			cb_GetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_);
		return cb_GetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
	}

	/// <summary>
	/// Called from Java when a managed subclass overrides GetInterleaved2Of5.
	/// </summary>
	static IntPtr n_GetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		// The virtual call lets a managed override answer the Java caller; its result is returned
		// as a new local reference.
		return JNIEnv.ToLocalJniHandle (__this.GetInterleaved2Of5 (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/package/class[@name='ReaderManagerAPI']/method[@name='GetInterleaved2Of5' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Interleaved2Of5']]"
	[Register ("GetInterleaved2Of5", "(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler")]
	public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetInterleaved2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5? p0)
	{
		// Must match the Register attribute's signature exactly for the method lookup to succeed.
		const string __id = "GetInterleaved2Of5.(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)Lcom/talvavel/barcode/decoder/ClResult;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The argument handle is lent for the call only.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the result and takes over its local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Keeps the Interleaved2Of5 argument reachable through the call.
			global::System.GC.KeepAlive (p0);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for GetJapanPostal, with the same lazy and cached delegate.
	/// </summary>
	static Delegate GetGetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler ()
	{
		// The first call creates the wrapped delegate; later calls skip creation.
		if (cb_GetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ == null)
			cb_GetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_);
		return cb_GetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
	}

	/// <summary>
	/// Bridges a Java call of GetJapanPostal into the managed virtual method.
	/// </summary>
	static IntPtr n_GetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Talvavel.Barcode.Decoderparams.JapanPostal? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.JapanPostal> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		// A null managed result goes back as a zero handle.
		return JNIEnv.ToLocalJniHandle (__this.GetJapanPostal (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/package/class[@name='ReaderManagerAPI']/method[@name='GetJapanPostal' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.JapanPostal']]"
	[Register ("GetJapanPostal", "(Lcom/talvavel/barcode/decoderparams/JapanPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler")]
	public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetJapanPostal (global::Com.Talvavel.Barcode.Decoderparams.JapanPostal? p0)
	{
		// For example, this splits into the name GetJapanPostal and a signature with one object
		// parameter of the JapanPostal type and an object result.
		const string __id = "GetJapanPostal.(Lcom/talvavel/barcode/decoderparams/JapanPostal;)Lcom/talvavel/barcode/decoder/ClResult;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null JapanPostal becomes a zero handle, and Java sees null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The wrapper owns and later releases the returned reference.
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// The argument stays alive until Java returns.
			global::System.GC.KeepAlive (p0);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for GetKorean3Of5, returning the cached callback delegate.
	/// </summary>
	static Delegate GetGetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler ()
	{
		if (cb_GetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ == null)
			cb_GetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_);
		return cb_GetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
	}

	/// <summary>
	/// Entry point from Java for GetKorean3Of5. The borrowed handles are resolved without taking
	/// ownership.
	/// </summary>
	static IntPtr n_GetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		// Forwards to the overridable wrapper and returns a new local reference.
		return JNIEnv.ToLocalJniHandle (__this.GetKorean3Of5 (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/package/class[@name='ReaderManagerAPI']/method[@name='GetKorean3Of5' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Korean3Of5']]"
	[Register ("GetKorean3Of5", "(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler")]
	public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetKorean3Of5 (global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5? p0)
	{
		// Lookup key for the Java method; it must match the Register attribute.
		const string __id = "GetKorean3Of5.(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)Lcom/talvavel/barcode/decoder/ClResult;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Zero for null, otherwise the existing handle of the Korean3Of5 object.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Takes the result's local reference so it is released with the wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Keeps the Korean3Of5 argument from being collected during the call.
			global::System.GC.KeepAlive (p0);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for GetMatrix2Of5, with the delegate built once and reused.
	/// </summary>
	static Delegate GetGetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler ()
	{
		if (cb_GetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ == null)
			cb_GetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_);
		return cb_GetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
	}

	/// <summary>
	/// Resolves the Java receiver and the Matrix2Of5 argument, then calls the managed method.
	/// </summary>
	static IntPtr n_GetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		// The result is returned to Java as a fresh local reference.
		return JNIEnv.ToLocalJniHandle (__this.GetMatrix2Of5 (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/package/class[@name='ReaderManagerAPI']/method[@name='GetMatrix2Of5' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Matrix2Of5']]"
	[Register ("GetMatrix2Of5", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler")]
	public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetMatrix2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5? p0)
	{
		// For example, this splits into the name GetMatrix2Of5 and a signature with one object
		// parameter of the Matrix2Of5 type and an object result.
		const string __id = "GetMatrix2Of5.(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)Lcom/talvavel/barcode/decoder/ClResult;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Only the raw handle crosses to Java; a null argument crosses as zero.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Ownership of the returned reference moves to the managed wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Holds p0 alive until Java has finished with its handle.
			global::System.GC.KeepAlive (p0);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for GetMaxiCode; the static field holds the delegate after the first request.
	/// </summary>
	static Delegate GetGetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler ()
	{
		if (cb_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ == null)
			cb_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_);
		return cb_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
	}

	/// <summary>
	/// Java-to-managed entry for GetMaxiCode, using the same borrowed-handle rules as the other
	/// callbacks.
	/// </summary>
	static IntPtr n_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Talvavel.Barcode.Decoderparams.MaxiCode? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MaxiCode> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		// A managed override of GetMaxiCode runs here, because the call goes through the virtual
		// method.
		return JNIEnv.ToLocalJniHandle (__this.GetMaxiCode (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/package/class[@name='ReaderManagerAPI']/method[@name='GetMaxiCode' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.MaxiCode']]"
	[Register ("GetMaxiCode", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler")]
	public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetMaxiCode (global::Com.Talvavel.Barcode.Decoderparams.MaxiCode? p0)
	{
		// Name and signature joined by a dot; they must match the Register attribute on this
		// method.
		const string __id = "GetMaxiCode.(Lcom/talvavel/barcode/decoderparams/MaxiCode;)Lcom/talvavel/barcode/decoder/ClResult;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls the Java GetMaxiCode on this object's peer with the single argument slot.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Keeps the MaxiCode argument reachable for the duration of the call.
			global::System.GC.KeepAlive (p0);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for GetMicroPDF417, following the same build-once and cache pattern.
	/// </summary>
	static Delegate GetGetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler ()
	{
		if (cb_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ == null)
			cb_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_);
		return cb_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
	}

	/// <summary>
	/// Bridges a Java call of GetMicroPDF417 into the managed virtual method.
	/// </summary>
	static IntPtr n_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		// The return value becomes a new local reference, or zero for null.
		return JNIEnv.ToLocalJniHandle (__this.GetMicroPDF417 (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/package/class[@name='ReaderManagerAPI']/method[@name='GetMicroPDF417' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.MicroPDF417']]"
	[Register ("GetMicroPDF417", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler")]
	public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetMicroPDF417 (global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417? p0)
	{
		// For example, this splits into the name GetMicroPDF417 and a signature with one object
		// parameter of the MicroPDF417 type and an object result.
		const string __id = "GetMicroPDF417.(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)Lcom/talvavel/barcode/decoder/ClResult;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null MicroPDF417 reaches Java as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the result and takes over its local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Keeps the MicroPDF417 argument alive until the Java call has returned.
			global::System.GC.KeepAlive (p0);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for GetMicroQR. Like the other handlers, it creates the wrapped delegate on first
	/// request.
	/// </summary>
	static Delegate GetGetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler ()
	{
		// Later requests reuse the cached delegate instead of wrapping the callback again.
		if (cb_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ == null)
			cb_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_);
		// Returns the cached delegate for binding as the Java native method.
		return cb_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
	}
#pragma warning restore 0169
}
}

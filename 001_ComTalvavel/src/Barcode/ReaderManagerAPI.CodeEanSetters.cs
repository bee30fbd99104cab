/*
 * Bridges barcode decoder configuration calls between managed code and the Java ReaderManagerAPI
 * object, with one settings type per method. Each public SetX method goes from managed code to
 * Java. It packs the Java handle of its settings argument into a JNI argument slot, invokes the
 * Java virtual method named by its id string through the shared _members table, and wraps the
 * returned Java object as a managed ClResult. The static Get..._Handler methods and n_...
 * callbacks work in the opposite direction. When Java invokes a registered native method, the
 * cached delegate reaches the n_ callback, which resolves managed peers and calls the virtual
 * SetX, so an override in a managed subclass takes effect. Handler delegates are kept in static
 * cb_ fields, filled on first request and reused afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode
{
    public partial class ReaderManagerAPI : global::Android.App.Application, global::Java.IO.ISerializable {

        /// <summary>
        /// Calls the Java SetCode11 method with a Code11 settings object and returns its ClResult
        /// wrapped for managed use. The Register attribute ties this virtual method to its Java
        /// name and signature, and to the connector through which a managed override would be
        /// hooked. A null p0 reaches Java as a null reference.
        /// </summary>
        [Register ("SetCode11", "(Lcom/talvavel/barcode/decoderparams/Code11;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetCode11_Lcom_talvavel_barcode_decoderparams_Code11_Handler")]
        public virtual unsafe Com.Talvavel.Barcode.Decoder.ClResult SetCode11(Com.Talvavel.Barcode.Decoderparams.Code11 p0)
        {
			// The id is the Java method name, a dot, then the JNI signature. Here that is one
			// parameter of class com.talvavel.barcode.decoderparams.Code11 and a return of
			// com.talvavel.barcode.decoder.ClResult. The member table uses this string to look up
			// the method ID, so it must match a method that exists on the Java class.
			const string __id = "SetCode11.(Lcom/talvavel/barcode/decoderparams/Code11;)Lcom/talvavel/barcode/decoder/ClResult;";
			try {
				// One stack slot is enough because the Java method takes a single parameter. Stack
				// memory needs no freeing and disappears when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the raw JNI handle crosses to Java, never the managed wrapper itself.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Dispatch is virtual on the Java side, so an override in a Java subclass is the
				// code that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned local reference to the new wrapper, which
				// then owns its release. Without it, the local reference would stay alive in the
				// current JNI frame.
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call returns, so collecting the wrapper cannot
				// release the handle that Java is still reading through __args.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Returns the delegate the runtime registers as the Java native method for SetCode128. It
		/// is built from n_SetCode128... on first request, and the same cached instance is handed
		/// back afterwards. The Register attribute on SetCode128 names this method, which is how
		/// the runtime finds it.
		/// </summary>
		static Delegate GetSetCode128_Lcom_talvavel_barcode_decoderparams_Code128_Handler ()
		{
			// The Func shape matches the JNI callback: an environment pointer, the receiving
			// object, the single argument, and an object handle returned to Java.
			if (cb_SetCode128_Lcom_talvavel_barcode_decoderparams_Code128_ is null)
				cb_SetCode128_Lcom_talvavel_barcode_decoderparams_Code128_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCode128_Lcom_talvavel_barcode_decoderparams_Code128_);
			return cb_SetCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
		}

		/// <summary>
		/// Entry point when Java calls the registered native SetCode128. It turns the raw handles
		/// into managed objects, runs the managed virtual SetCode128, and gives Java a handle to
		/// the result.
		/// </summary>
		static IntPtr n_SetCode128_Lcom_talvavel_barcode_decoderparams_Code128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because JNI owns the local references passed into a native
			// method and frees them when the call returns; the wrappers must not release them a
			// second time.
			var __this = global::Java.Lang.Object.GetObject<ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.Code128> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calling through __this dispatches to a managed override if the instance has one. The
			// result becomes a new local reference that Java takes over on return.
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetCode128 (p0));
			return __ret;
		}

        /// <summary>
        /// Managed-to-Java call for Code128 settings, built the same way as SetCode11. A managed
        /// subclass can override it, and Java calls then reach that override through the handler
        /// pair above.
        /// </summary>
        [Register ("SetCode128", "(Lcom/talvavel/barcode/decoderparams/Code128;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetCode128_Lcom_talvavel_barcode_decoderparams_Code128_Handler")]
        public virtual unsafe Com.Talvavel.Barcode.Decoder.ClResult SetCode128(Com.Talvavel.Barcode.Decoderparams.Code128 p0)
        {
			// Same id layout: method name SetCode128, one Code128 parameter, and a ClResult
			// return.
			const string __id = "SetCode128.(Lcom/talvavel/barcode/decoderparams/Code128;)Lcom/talvavel/barcode/decoder/ClResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper created here owns the returned local reference.
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Lazy cache for the Code39 callback delegate. The null check means a wrapper is built
		/// through JNINativeWrapper.CreateDelegate only while the field is still empty.
		/// </summary>
		static Delegate GetSetCode39_Lcom_talvavel_barcode_decoderparams_Code39_Handler ()
		{
			if (cb_SetCode39_Lcom_talvavel_barcode_decoderparams_Code39_ is null)
				cb_SetCode39_Lcom_talvavel_barcode_decoderparams_Code39_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCode39_Lcom_talvavel_barcode_decoderparams_Code39_);
			return cb_SetCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
		}

		/// <summary>
		/// Java-to-managed bridge for SetCode39. The receiver and the argument are resolved to
		/// managed peers without taking ownership of the incoming references.
		/// </summary>
		static IntPtr n_SetCode39_Lcom_talvavel_barcode_decoderparams_Code39_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.Code39> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A null ClResult from the managed method turns into a null handle for Java.
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetCode39 (p0));
			return __ret;
		}

        /// <summary>
        /// Passes Code39 settings to the Java object and wraps the ClResult it returns.
        /// </summary>
        [Register ("SetCode39", "(Lcom/talvavel/barcode/decoderparams/Code39;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetCode39_Lcom_talvavel_barcode_decoderparams_Code39_Handler")]
        public virtual unsafe Com.Talvavel.Barcode.Decoder.ClResult SetCode39(Com.Talvavel.Barcode.Decoderparams.Code39 p0)
        {
			const string __id = "SetCode39.(Lcom/talvavel/barcode/decoderparams/Code39;)Lcom/talvavel/barcode/decoder/ClResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// The call goes through the shared _members table, which caches method IDs by
				// their id string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so p0 stays alive for the whole invocation in
				// every case.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Returns the cached native-callback delegate for SetCode93, creating it on first use.
		/// </summary>
		static Delegate GetSetCode93_Lcom_talvavel_barcode_decoderparams_Code93_Handler ()
		{
			if (cb_SetCode93_Lcom_talvavel_barcode_decoderparams_Code93_ is null)
				cb_SetCode93_Lcom_talvavel_barcode_decoderparams_Code93_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCode93_Lcom_talvavel_barcode_decoderparams_Code93_);
			return cb_SetCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
		}

		/// <summary>
		/// Callback run when Java invokes the registered SetCode93; the result is computed by the
		/// managed virtual method.
		/// </summary>
		static IntPtr n_SetCode93_Lcom_talvavel_barcode_decoderparams_Code93_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.Code93> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetCode93 (p0));
			return __ret;
		}

        /// <summary>
        /// Java call for Code93 settings with the same argument packing and ownership rules as
        /// SetCode11.
        /// </summary>
        [Register ("SetCode93", "(Lcom/talvavel/barcode/decoderparams/Code93;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetCode93_Lcom_talvavel_barcode_decoderparams_Code93_Handler")]
        public virtual unsafe Com.Talvavel.Barcode.Decoder.ClResult SetCode93(Com.Talvavel.Barcode.Decoderparams.Code93 p0)
        {
			const string __id = "SetCode93.(Lcom/talvavel/barcode/decoderparams/Code93;)Lcom/talvavel/barcode/decoder/ClResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Returns the raw result reference, which the next line wraps and takes ownership
				// of.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Builds or reuses the delegate that routes Java calls of SetComposite into
		/// n_SetComposite....
		/// </summary>
		static Delegate GetSetComposite_Lcom_talvavel_barcode_decoderparams_Composite_Handler ()
		{
			if (cb_SetComposite_Lcom_talvavel_barcode_decoderparams_Composite_ is null)
				cb_SetComposite_Lcom_talvavel_barcode_decoderparams_Composite_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetComposite_Lcom_talvavel_barcode_decoderparams_Composite_);
			return cb_SetComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
		}

		/// <summary>
		/// Callback for SetComposite. Both handles stay owned by the JNI caller, and only the
		/// returned handle is new.
		/// </summary>
		static IntPtr n_SetComposite_Lcom_talvavel_barcode_decoderparams_Composite_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.Composite> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetComposite (p0));
			return __ret;
		}

        /// <summary>
        /// Sends Composite settings to the Java object and returns its ClResult.
        /// </summary>
        [Register ("SetComposite", "(Lcom/talvavel/barcode/decoderparams/Composite;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetComposite_Lcom_talvavel_barcode_decoderparams_Composite_Handler")]
        public virtual unsafe Com.Talvavel.Barcode.Decoder.ClResult SetComposite(Com.Talvavel.Barcode.Decoderparams.Composite p0)
        {
			const string __id = "SetComposite.(Lcom/talvavel/barcode/decoderparams/Composite;)Lcom/talvavel/barcode/decoder/ClResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 becomes IntPtr.Zero, which JNI treats as a null object reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for SetDataMatrix. Repeated registrations reuse the one wrapper held in
		/// the static field.
		/// </summary>
		static Delegate GetSetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler ()
		{
			if (cb_SetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ is null)
				cb_SetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_);
			return cb_SetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
		}

		/// <summary>
		/// Callback for SetDataMatrix. If the managed object was created from Java, GetObject
		/// supplies a wrapper for the existing Java instance.
		/// </summary>
		static IntPtr n_SetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.DataMatrix> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetDataMatrix (p0));
			return __ret;
		}

        /// <summary>
        /// Sends DataMatrix settings to the Java object and wraps the ClResult that comes back.
        /// </summary>
        [Register ("SetDataMatrix", "(Lcom/talvavel/barcode/decoderparams/DataMatrix;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler")]
        public virtual unsafe Com.Talvavel.Barcode.Decoder.ClResult SetDataMatrix(Com.Talvavel.Barcode.Decoderparams.DataMatrix p0)
        {
			const string __id = "SetDataMatrix.(Lcom/talvavel/barcode/decoderparams/DataMatrix;)Lcom/talvavel/barcode/decoder/ClResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Handler for the data output setter. It takes a ReaderOutputConfiguration rather than a
		/// symbology's settings, but it is cached and returned in the same way.
		/// </summary>
		static Delegate GetSetDataOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler ()
		{
			if (cb_SetDataOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ is null)
				cb_SetDataOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDataOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_);
			return cb_SetDataOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
		}

		/// <summary>
		/// Callback for SetDataOutputSettings, converting the ReaderOutputConfiguration handle
		/// before calling the managed method.
		/// </summary>
		static IntPtr n_SetDataOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetDataOutputSettings (p0));
			return __ret;
		}

        /// <summary>
        /// Sends output configuration to the Java object. The method is virtual, so a managed
        /// subclass can change this step and Java calls will follow it.
        /// </summary>
        [Register ("SetDataOutputSettings", "(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetDataOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler")]
        public virtual unsafe Com.Talvavel.Barcode.Decoder.ClResult SetDataOutputSettings(Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration p0)
        {
			// Trace of the id: the text before the dot is SetDataOutputSettings. The parenthesised
			// part lists one com.talvavel.barcode.decoderparams.ReaderOutputConfiguration
			// parameter, and the final descriptor is the ClResult return type.
			const string __id = "SetDataOutputSettings.(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)Lcom/talvavel/barcode/decoder/ClResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Returns the cached SetDutchPostal callback delegate, creating it once.
		/// </summary>
		static Delegate GetSetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler ()
		{
			if (cb_SetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ is null)
				cb_SetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_);
			return cb_SetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
		}

		/// <summary>
		/// Callback for SetDutchPostal that resolves peers and forwards to the managed method.
		/// </summary>
		static IntPtr n_SetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.DutchPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetDutchPostal (p0));
			return __ret;
		}

        /// <summary>
        /// Sends DutchPostal settings to the Java object and returns its ClResult.
        /// </summary>
        [Register ("SetDutchPostal", "(Lcom/talvavel/barcode/decoderparams/DutchPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler")]
        public virtual unsafe Com.Talvavel.Barcode.Decoder.ClResult SetDutchPostal(Com.Talvavel.Barcode.Decoderparams.DutchPostal p0)
        {
			const string __id = "SetDutchPostal.(Lcom/talvavel/barcode/decoderparams/DutchPostal;)Lcom/talvavel/barcode/decoder/ClResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Any Java exception raised by the call surfaces here, and the finally block still
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for the SetEan13 callback delegate, which the runtime requests by the name given
		/// in the Register attribute below.
		/// </summary>
		static Delegate GetSetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_Handler ()
		{
			if (cb_SetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ is null)
				cb_SetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_);
			return cb_SetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
		}

		/// <summary>
		/// Callback for SetEan13. Its result is handed back to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_SetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.Ean13> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetEan13 (p0));
			return __ret;
		}

        /// <summary>
        /// Sends Ean13 settings to the Java object and wraps the ClResult it returns.
        /// </summary>
        [Register ("SetEan13", "(Lcom/talvavel/barcode/decoderparams/Ean13;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_Handler")]
        public virtual unsafe Com.Talvavel.Barcode.Decoder.ClResult SetEan13(Com.Talvavel.Barcode.Decoderparams.Ean13 p0)
        {
			// For example, this id splits into the name SetEan13 and the signature
			// (Lcom/talvavel/barcode/decoderparams/Ean13;)Lcom/talvavel/barcode/decoder/ClResult;,
			// meaning one Ean13 object in and one ClResult object out.
			const string __id = "SetEan13.(Lcom/talvavel/barcode/decoderparams/Ean13;)Lcom/talvavel/barcode/decoder/ClResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Returns the cached SetEan8 callback delegate, building it on first request.
		/// </summary>
		static Delegate GetSetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_Handler ()
		{
			if (cb_SetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ is null)
				cb_SetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_);
			return cb_SetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
		}

		/// <summary>
		/// Callback for SetEan8. It must not release native_p0, because JNI owns that reference.
		/// </summary>
		static IntPtr n_SetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.Ean8> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetEan8 (p0));
			return __ret;
		}

        /// <summary>
        /// Sends Ean8 settings to the Java object and returns its ClResult.
        /// </summary>
        [Register ("SetEan8", "(Lcom/talvavel/barcode/decoderparams/Ean8;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_Handler")]
        public virtual unsafe Com.Talvavel.Barcode.Decoder.ClResult SetEan8(Com.Talvavel.Barcode.Decoderparams.Ean8 p0)
        {
			const string __id = "SetEan8.(Lcom/talvavel/barcode/decoderparams/Ean8;)Lcom/talvavel/barcode/decoder/ClResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for the SetGS1128 callback delegate.
		/// </summary>
		static Delegate GetSetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_Handler ()
		{
			if (cb_SetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ is null)
				cb_SetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_);
			return cb_SetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
		}

		/// <summary>
		/// Callback for SetGS1128 that forwards to the managed virtual method and returns a local
		/// handle.
		/// </summary>
		static IntPtr n_SetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.GS1128> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetGS1128 (p0));
			return __ret;
		}

        /// <summary>
        /// Sends GS1128 settings to the Java object and wraps the result.
        /// </summary>
        [Register ("SetGS1128", "(Lcom/talvavel/barcode/decoderparams/GS1128;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_Handler")]
        public virtual unsafe Com.Talvavel.Barcode.Decoder.ClResult SetGS1128(Com.Talvavel.Barcode.Decoderparams.GS1128 p0)
        {
			const string __id = "SetGS1128.(Lcom/talvavel/barcode/decoderparams/GS1128;)Lcom/talvavel/barcode/decoder/ClResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for the SetGS1DataBar14 callback delegate.
		/// </summary>
		static Delegate GetSetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler ()
		{
			if (cb_SetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ is null)
				cb_SetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_);
			return cb_SetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
		}

		/// <summary>
		/// Callback for SetGS1DataBar14. The receiver is looked up with the environment pointer
		/// jnienv as well as its handle.
		/// </summary>
		static IntPtr n_SetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.GS1DataBar14> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetGS1DataBar14 (p0));
			return __ret;
		}

        /// <summary>
        /// Sends GS1DataBar14 settings to the Java object and returns its ClResult.
        /// </summary>
        [Register ("SetGS1DataBar14", "(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler")]
        public virtual unsafe Com.Talvavel.Barcode.Decoder.ClResult SetGS1DataBar14(Com.Talvavel.Barcode.Decoderparams.GS1DataBar14 p0)
        {
			const string __id = "SetGS1DataBar14.(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)Lcom/talvavel/barcode/decoder/ClResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// The returned reference is wrapped next and owned by that wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Handler for the expanded GS1 DataBar setter. Like the others, it builds its delegate
		/// once and returns the cached instance on later calls.
		/// </summary>
		static Delegate GetSetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler ()
		{
			if (cb_SetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ is null)
				cb_SetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_);
			return cb_SetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
		}
    }
}

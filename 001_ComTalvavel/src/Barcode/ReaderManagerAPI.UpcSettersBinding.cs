/*
 * Lets C# call the Java class com/talvavel/barcode/ReaderManagerAPI's setter and service methods,
 * and lets Java reach managed overrides of those methods. Each public method turns its argument
 * into a JNI handle and calls the Java method through the shared _members table, using a
 * "name.signature" key. Any object reference that comes back is wrapped as a managed ClResult. For
 * the other direction, each Get...Handler builds and caches a delegate around an n_ callback, and
 * the runtime finds that handler by the name given in the method's Register attribute. The
 * callback turns raw Java handles back into managed objects and calls the virtual C# method, so a
 * subclass override runs.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.App;
using Android.Content;
using Com.Talvavel.Barcode.Decoder;
using Com.Talvavel.Barcode.Decoderparams;
using System;

namespace Com.Talvavel.Barcode
{
    public partial class ReaderManagerAPI : Application, Java.IO.ISerializable
    {

        /// <summary>
        /// Method lookups for this Java class go through this table, keyed by the class path given
        /// here. The path must match the Java class exactly, or none of the "name.signature" keys
        /// below can be resolved.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/talvavel/barcode/ReaderManagerAPI", typeof(ReaderManagerAPI));
        
        /// <summary>
        /// Sends one USPSPostal parameter object to Java SetUSPSPostal and wraps the reply as
        /// ClResult. The signature reads: one argument of class decoderparams/USPSPostal, returning
        /// decoder/ClResult. The text after the dot in the key below must match it character for
        /// character, because that text chooses the Java overload.
        /// </summary>
        [Register("SetUSPSPostal", "(Lcom/talvavel/barcode/decoderparams/USPSPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler")]
        public virtual unsafe Com.Talvavel.Barcode.Decoder.ClResult SetUSPSPostal(Com.Talvavel.Barcode.Decoderparams.USPSPostal p0)
        {
            try
            {
                // The argument array is allocated on the stack, which is why the method is unsafe.
                // It must have exactly one slot for each parameter in the JNI signature, here one.
                var jniArgs = stackalloc JniArgumentValue[1];
                // A null parameter is sent as IntPtr.Zero, which Java receives as null. Otherwise
                // the wrapper's existing handle is passed and no new reference is created.
                jniArgs[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // If this object's runtime type is a managed subclass, JniPeerMembers makes a
                // nonvirtual call to the Java code. A managed override that calls base therefore
                // reaches Java instead of looping back into itself.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("SetUSPSPostal.(Lcom/talvavel/barcode/decoderparams/USPSPostal;)Lcom/talvavel/barcode/decoder/ClResult;", this, jniArgs);
                // TransferLocalRef gives the local reference returned by Java to the new wrapper,
                // which then owns it and releases it. A zero handle, as when Java returns null,
                // gives null instead of a wrapper.
                return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps p0 reachable until Java has returned. Without this, the collector could
                // finalize p0 during the call and free the handle that is still in jniArgs.
                GC.KeepAlive(p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Creates the callback delegate for SetUSPostal the first time it is asked for, then keeps
        /// returning the cached copy. The method name must equal the third Register argument on
        /// SetUSPostal, because the runtime uses that string to find it.
        /// </summary>
        static Delegate GetSetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_Handler()
        {
            if (cb_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ == null)
                cb_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_);
            return cb_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;

        }
        /// <summary>
        /// Java calls this when it invokes SetUSPostal on a managed peer. Java still owns both
        /// incoming handles, so they are wrapped with DoNotTransfer and are not released here.
        /// </summary>
        static IntPtr n_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.ReaderManagerAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.USPostal>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            // Calling through __this dispatches to any managed override. The returned ClResult
            // becomes a new local reference that Java owns, and a null result becomes IntPtr.Zero.
            return JNIEnv.ToLocalJniHandle(__this.SetUSPostal(p0));
        }
#pragma warning restore 0169



        /// <summary>
        /// Marshals the same way as SetUSPSPostal, but the parameter class is USPostal, not
        /// USPSPostal. The two keys and signatures look alike and must not be swapped.
        /// </summary>
        [Register("SetUSPostal", "(Lcom/talvavel/barcode/decoderparams/USPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_Handler")]
        public virtual unsafe Com.Talvavel.Barcode.Decoder.ClResult SetUSPostal(Com.Talvavel.Barcode.Decoderparams.USPostal p0)
        {
            try
            {
                var jniArgs = stackalloc JniArgumentValue[1];
                jniArgs[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("SetUSPostal.(Lcom/talvavel/barcode/decoderparams/USPostal;)Lcom/talvavel/barcode/decoder/ClResult;", this, jniArgs);
                return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate factory for the SetUccCoupon callback. The cast to _JniMarshal_PPL_L
        /// fixes the native shape: environment, this and one object in, one object handle out.
        /// </summary>
        static Delegate GetSetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler()
        {
            if (cb_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ == null)
                cb_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_);
            return cb_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
        }
        /// <summary>
        /// Converts the Java this and UccCoupon handles into their managed peers and forwards the
        /// call to the overridable SetUccCoupon.
        /// </summary>
        static IntPtr n_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.ReaderManagerAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.UccCoupon>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.SetUccCoupon(p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends a UccCoupon parameter object to Java SetUccCoupon and returns the wrapped
        /// ClResult.
        /// </summary>
        [Register("SetUccCoupon", "(Lcom/talvavel/barcode/decoderparams/UccCoupon;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler")]
        public virtual unsafe Com.Talvavel.Barcode.Decoder.ClResult SetUccCoupon(Com.Talvavel.Barcode.Decoderparams.UccCoupon p0)
        {
            try
            {
                var jniArgs = stackalloc JniArgumentValue[1];
                jniArgs[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("SetUccCoupon.(Lcom/talvavel/barcode/decoderparams/UccCoupon;)Lcom/talvavel/barcode/decoder/ClResult;", this, jniArgs);
                // The trailing ! only silences the nullable warning. If Java returns null,
                // GetObject still yields null.
                return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult>(
                    __rm.Handle, 
                    JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate factory for the SetUpcA callback. Creating the delegate once avoids a
        /// new allocation each time the runtime asks for the handler.
        /// </summary>
        static Delegate GetSetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler()
        {
            if (cb_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ == null)
                cb_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_);
            return cb_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
        }
        /// <summary>
        /// Java entry point for SetUpcA. The ! after GetObject asserts non-null for the compiler
        /// but does no runtime check, so a null UpcA from Java reaches the override as null.
        /// </summary>
        static IntPtr n_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.ReaderManagerAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.UpcA>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.SetUpcA(p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends a UpcA parameter object to Java SetUpcA. A null p0 is forwarded as a Java null,
        /// and Java decides what that means.
        /// </summary>
        [Register("SetUpcA", "(Lcom/talvavel/barcode/decoderparams/UpcA;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler")]
        public virtual unsafe Com.Talvavel.Barcode.Decoder.ClResult SetUpcA(Com.Talvavel.Barcode.Decoderparams.UpcA p0)
        {
            try
            {
                var jniArgs = stackalloc JniArgumentValue[1];
                jniArgs[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("SetUpcA.(Lcom/talvavel/barcode/decoderparams/UpcA;)Lcom/talvavel/barcode/decoder/ClResult;", this, jniArgs);
                // The wrapper takes ownership of the returned local reference, so no separate
                // release is needed after this line.
                return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate factory for the SetUpcE1 callback. Its name ends in _Handler exactly as
        /// written in the Register attribute of SetUpcE1.
        /// </summary>
        static Delegate GetSetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler()
        {
            if (cb_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ == null)
                cb_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_);
            return cb_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
        }
        /// <summary>
        /// Java entry point for SetUpcE1. The instance is resolved with the jnienv-taking GetObject
        /// overload, and the argument without it.
        /// </summary>
        static IntPtr n_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.ReaderManagerAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.UpcE1>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.SetUpcE1(p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends a UpcE1 parameter object to Java SetUpcE1. UpcE1 and UpcE are different Java
        /// classes with separate methods and keys.
        /// </summary>
        [Register("SetUpcE1", "(Lcom/talvavel/barcode/decoderparams/UpcE1;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler")]
        public virtual unsafe Com.Talvavel.Barcode.Decoder.ClResult SetUpcE1(Com.Talvavel.Barcode.Decoderparams.UpcE1 p0)
        {
            try
            {
                var jniArgs = stackalloc JniArgumentValue[1];
                jniArgs[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("SetUpcE1.(Lcom/talvavel/barcode/decoderparams/UpcE1;)Lcom/talvavel/barcode/decoder/ClResult;", this, jniArgs);
                return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs on both return and exception, so p0 stays alive even if the Java call
                // throws.
                GC.KeepAlive(p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate factory for the SetUpcE callback, matched to SetUpcE by its Register
        /// handler name.
        /// </summary>
        static Delegate GetSetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler()
        {
            if (cb_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ == null)
                cb_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_);
            return cb_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
        }
        /// <summary>
        /// Java entry point for SetUpcE. It forwards the managed UpcE peer to the virtual SetUpcE
        /// and hands the result back as a local JNI reference.
        /// </summary>
        static IntPtr n_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.ReaderManagerAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.UpcE>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.SetUpcE(p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends a UpcE parameter object to Java SetUpcE. The key
        /// "SetUpcE.(Lcom/talvavel/barcode/decoderparams/UpcE;)..." is split at the first dot into
        /// a method name and a JNI signature.
        /// </summary>
        [Register("SetUpcE", "(Lcom/talvavel/barcode/decoderparams/UpcE;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler")]
        public virtual unsafe Com.Talvavel.Barcode.Decoder.ClResult SetUpcE(Com.Talvavel.Barcode.Decoderparams.UpcE p0)
        {
            try
            {
                var jniArgs = stackalloc JniArgumentValue[1];
                jniArgs[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("SetUpcE.(Lcom/talvavel/barcode/decoderparams/UpcE;)Lcom/talvavel/barcode/decoder/ClResult;", this, jniArgs);
                return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate factory for the SetUserPreferences callback. The method name is plural
        /// but the parameter class is UserPreference, and both must stay exactly as the Java side
        /// spells them.
        /// </summary>
        static Delegate GetSetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler()
        {
            if (cb_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ == null)
                cb_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_);
            return cb_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_;
        }
        /// <summary>
        /// Java entry point for SetUserPreferences. It wraps the UserPreference handle without
        /// taking ownership and forwards the call to the managed method.
        /// </summary>
        static IntPtr n_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.ReaderManagerAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.UserPreference>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.SetUserPreferences(p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends a UserPreference object to Java SetUserPreferences and returns the resulting
        /// ClResult, or null if Java returns null.
        /// </summary>
        [Register("SetUserPreferences", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler")]
        public virtual unsafe Com.Talvavel.Barcode.Decoder.ClResult SetUserPreferences(Com.Talvavel.Barcode.Decoderparams.UserPreference p0)
        {
            try
            {
                var jniArgs = stackalloc JniArgumentValue[1];
                jniArgs[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("SetUserPreferences.(Lcom/talvavel/barcode/decoderparams/UserPreference;)Lcom/talvavel/barcode/decoder/ClResult;", this, jniArgs);
                return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Uses the _JniMarshal_PP_V shape, which takes only the environment and this and returns
        /// nothing. This differs from the setters' PPL_L, which adds one object argument and an
        /// object result.
        /// </summary>
        static Delegate GetBindBReaderServiceHandler()
        {
            if (cb_bindBReaderService == null)
                cb_bindBReaderService = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_BindBReaderService);
            return cb_bindBReaderService;
        }

        /// <summary>
        /// Java entry point for bindBReaderService. It resolves the managed peer and calls the
        /// virtual method, so an override runs. There is no return value to convert.
        /// </summary>
        static void n_BindBReaderService(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.ReaderManagerAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.BindBReaderService();
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java bindBReaderService. Passing null for the arguments is valid because the
        /// signature "()V" declares none.
        /// </summary>
        [Register("bindBReaderService", "()V", "GetBindBReaderServiceHandler")]
        public virtual unsafe void BindBReaderService()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("bindBReaderService.()V", this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate factory for the deinit callback, with the same no-argument, void shape
        /// as the bind handler.
        /// </summary>
        static Delegate GetDeinitHandler()
        {
            if (cb_deinit == null)
                cb_deinit = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Deinit);
            return cb_deinit;
        }

        /// <summary>
        /// Java entry point for deinit. It forwards the call to the managed Deinit on the resolved
        /// peer.
        /// </summary>
        static void n_Deinit(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.ReaderManagerAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Deinit();
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java deinit with no arguments. Any Java exception is raised into managed code,
        /// since no try block wraps this call.
        /// </summary>
        [Register("deinit", "()V", "GetDeinitHandler")]
        public virtual unsafe void Deinit()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("deinit.()V", this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate factory for the unbindBReaderService callback. Its name matches the
        /// third argument of the Register attribute below.
        /// </summary>
        static Delegate GetUnbindBReaderServiceHandler()
        {
            if (cb_unbindBReaderService == null)
                cb_unbindBReaderService = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_UnbindBReaderService);
            return cb_unbindBReaderService;
        }

        /// <summary>
        /// Java entry point for unbindBReaderService. It resolves this with DoNotTransfer, because
        /// the handle belongs to the Java caller.
        /// </summary>
        static void n_UnbindBReaderService(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.ReaderManagerAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.UnbindBReaderService();
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java unbindBReaderService. Like the other void methods, it takes no arguments, so
        /// it has no argument array and no KeepAlive.
        /// </summary>
        [Register("unbindBReaderService", "()V", "GetUnbindBReaderServiceHandler")]
        public virtual unsafe void UnbindBReaderService()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("unbindBReaderService.()V", this, null);
        }
    }
}

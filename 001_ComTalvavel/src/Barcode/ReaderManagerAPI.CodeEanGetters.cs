/*
 * Exposes a set of Java decoder-settings getters on the managed ReaderManagerAPI peer, each taking
 * one decoder-parameter object and returning a ClResult. Calls go both ways. A managed call packs
 * the argument's JNI handle into a one-slot argument buffer, invokes the Java method through the
 * shared _members lookup table, and wraps the returned local reference as a managed ClResult. Java
 * calls into managed overrides through static n_ callbacks, reached via delegates that the handler
 * methods build lazily and cache in cb_ static fields. The Register attribute ties each managed
 * method to its Java name, JNI signature and handler name, so all three must stay in step.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode
{
    /// <jls>Signature public class ReaderManagerAPI extends android.app.Application implements Serializable </jls>
    /// <java-name>com/talvavel/barcode/ReaderManagerAPI</java-name>
    public partial class ReaderManagerAPI : global::Android.App.Application, global::Java.IO.ISerializable
    {

        /// <summary>
        /// Registers the managed method under its Java name and JNI descriptor, and names the
        /// static handler that supplies the callback when a managed subclass overrides it. Renaming
        /// the handler or changing the descriptor without changing the matching members breaks the
        /// link between Java and managed code.
        /// </summary>
        [global::Android.Runtime.Register("GetCodabar", "(Lcom/talvavel/barcode/decoderparams/Codabar;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler")]
        public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetCodabar(global::Com.Talvavel.Barcode.Decoderparams.Codabar p0)
        {
            // JNI method key in the form name, dot, descriptor: one
            // com.talvavel.barcode.decoderparams.Codabar argument, returning a
            // com.talvavel.barcode.decoder.ClResult object. It must match the Java method exactly
            // or the method lookup fails at runtime.
            const string __id = "GetCodabar.(Lcom/talvavel/barcode/decoderparams/Codabar;)Lcom/talvavel/barcode/decoder/ClResult;";
            // The try/finally keeps the argument's wrapper reachable until the Java call has fully
            // returned, even if the call throws.
            try
            {
                // One argument slot on the stack, so there is no heap allocation; the pointer is
                // only valid inside this method, which is why the method is unsafe.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null argument is passed as IntPtr.Zero, so Java receives null; otherwise only
                // the raw JNI handle of the managed wrapper is passed.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // When this instance is a managed subclass, JniPeerMembers dispatches to the Java
                // implementation non-virtually, so a managed override that calls base does not
                // loop back into itself.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // TransferLocalRef hands the returned local reference to the wrapper, which
                // releases it; without this the local reference would leak. A zero handle, meaning
                // Java returned null, yields a null ClResult.
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only the handle went into the argument buffer, so without this the wrapper p0
                // could be collected or finalized mid-call and its handle freed while Java still
                // uses it.
                GC.KeepAlive(p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Entry point Java calls when a registered subclass overrides GetCodabar: it resolves the
        /// managed instance and argument, runs the managed method, and returns a JNI handle.
        /// </summary>
        static IntPtr n_GetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer because the this reference belongs to the JNI caller and must not be
            // released here.
            global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null Java argument arrives as a zero handle and becomes a null p0, which is passed
            // on unchanged.
            global::Com.Talvavel.Barcode.Decoderparams.Codabar p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Codabar>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Virtual call, so a managed override runs; if it calls base, control returns to Java
            // through GetCodabar above.
            global::Com.Talvavel.Barcode.Decoder.ClResult __ret = __this.GetCodabar(p0);
            // Creates a new local reference for Java to own; a null result is returned as a zero
            // handle, which Java sees as null.
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Same registration scheme as GetCodabar, bound to the Java GetCode11 method and its
        /// handler below.
        /// </summary>
        [global::Android.Runtime.Register("GetCode11", "(Lcom/talvavel/barcode/decoderparams/Code11;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetCode11_Lcom_talvavel_barcode_decoderparams_Code11_Handler")]
        public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetCode11(global::Com.Talvavel.Barcode.Decoderparams.Code11 p0)
        {
            // Descriptor: one decoderparams.Code11 object in, one decoder.ClResult out; it must
            // match the Java declaration character for character.
            const string __id = "GetCode11.(Lcom/talvavel/barcode/decoderparams/Code11;)Lcom/talvavel/barcode/decoder/ClResult;";
            try
            {
                // Single argument slot, matching the single parameter in the descriptor; a second
                // parameter would need a larger buffer and a changed descriptor.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The wrapper is cast to Java.Lang.Object to reach its Handle, which is the
                // reference Java sees.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // The returned JniObjectReference is a local reference that stays valid only on
                // this thread during this native frame.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Wrapped immediately so the local reference is released by its new owner.
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs on both success and exception paths, so p0 stays alive until after the JNI
                // call.
                GC.KeepAlive(p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Supplies the native callback named in GetCode11's Register attribute; it is used when a
        /// Java callable wrapper for a subclass is registered.
        /// </summary>
        static Delegate GetGetCode11_Lcom_talvavel_barcode_decoderparams_Code11_Handler()
        {
            // Builds the delegate only on first use and caches it in a static field, so later
            // registrations reuse one delegate and it stays reachable for as long as Java may call
            // it.
            if (cb_GetCode11_Lcom_talvavel_barcode_decoderparams_Code11_ == null)
                cb_GetCode11_Lcom_talvavel_barcode_decoderparams_Code11_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetCode11_Lcom_talvavel_barcode_decoderparams_Code11_);
            // The cached delegate wraps n_GetCode11 so that managed exceptions are handled at the
            // JNI boundary instead of unwinding through native frames.
            return cb_GetCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
        }

        /// <summary>
        /// Java-to-managed bridge for GetCode11. Its three IntPtr parameters are the JNI
        /// environment, the Java this and the Code11 argument, matching the Func&lt;IntPtr, IntPtr,
        /// IntPtr, IntPtr&gt; cast in the handler.
        /// </summary>
        static IntPtr n_GetCode11_Lcom_talvavel_barcode_decoderparams_Code11_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Looks up or creates the managed peer for the Java object without taking ownership of
            // its reference.
            global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrowed reference, so it is not released when the wrapper is created.
            global::Com.Talvavel.Barcode.Decoderparams.Code11 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code11>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the most-derived managed override of GetCode11.
            global::Com.Talvavel.Barcode.Decoder.ClResult __ret = __this.GetCode11(p0);
            // The result goes back to Java as a fresh local reference; null maps to a zero handle.
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds GetCode128 to its Java method; the third argument must equal the name of the
        /// handler method below.
        /// </summary>
        [global::Android.Runtime.Register("GetCode128", "(Lcom/talvavel/barcode/decoderparams/Code128;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetCode128_Lcom_talvavel_barcode_decoderparams_Code128_Handler")]
        public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetCode128(global::Com.Talvavel.Barcode.Decoderparams.Code128 p0)
        {
            // Key for a method taking decoderparams.Code128 and returning decoder.ClResult.
            const string __id = "GetCode128.(Lcom/talvavel/barcode/decoderparams/Code128;)Lcom/talvavel/barcode/decoder/ClResult;";
            try
            {
                // Buffer size equals the parameter count of the JNI descriptor.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Null Code128 settings become a Java null rather than an error on this side.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // The method ID is resolved from __id through _members, which this instance shares
                // with every other bound method.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The ClResult comes back as a managed wrapper owning the returned reference.
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Guards the argument wrapper against collection during the Java call.
                GC.KeepAlive(p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily builds the callback for overrides of GetCode128.
        /// </summary>
        static Delegate GetGetCode128_Lcom_talvavel_barcode_decoderparams_Code128_Handler()
        {
            // The null check means the delegate is created once per process and then reused.
            if (cb_GetCode128_Lcom_talvavel_barcode_decoderparams_Code128_ == null)
                cb_GetCode128_Lcom_talvavel_barcode_decoderparams_Code128_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetCode128_Lcom_talvavel_barcode_decoderparams_Code128_);
            // Returns the cached delegate that Java invokes for overridden GetCode128 calls.
            return cb_GetCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
        }

        /// <summary>
        /// Bridges a Java call of GetCode128 into the managed virtual method.
        /// </summary>
        static IntPtr n_GetCode128_Lcom_talvavel_barcode_decoderparams_Code128_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the Java this to its managed peer; the JNI reference stays owned by the
            // caller.
            global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java Code128 argument without taking ownership.
            global::Com.Talvavel.Barcode.Decoderparams.Code128 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code128>(native_p0, JniHandleOwnership.DoNotTransfer);
            // A managed subclass override runs here if one exists.
            global::Com.Talvavel.Barcode.Decoder.ClResult __ret = __this.GetCode128(p0);
            // Converts the managed result into a local reference that Java receives as the return
            // value.
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds GetCode39 to Java and names its callback handler.
        /// </summary>
        [global::Android.Runtime.Register("GetCode39", "(Lcom/talvavel/barcode/decoderparams/Code39;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetCode39_Lcom_talvavel_barcode_decoderparams_Code39_Handler")]
        public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetCode39(global::Com.Talvavel.Barcode.Decoderparams.Code39 p0)
        {
            // Descriptor example: (Lcom/talvavel/barcode/decoderparams/Code39;) is the single
            // Code39 parameter, and the part after the closing parenthesis is the ClResult return
            // type.
            const string __id = "GetCode39.(Lcom/talvavel/barcode/decoderparams/Code39;)Lcom/talvavel/barcode/decoder/ClResult;";
            try
            {
                // Stack space for the Code39 handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Passes Code39's handle, or zero for null.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Non-virtual dispatch is used when needed so that base calls from managed
                // overrides reach Java.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Ownership of the returned local reference moves to the ClResult wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the Code39 wrapper alive until the Java call ends.
                GC.KeepAlive(p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Supplies the callback for Java-side dispatch of GetCode39 to managed overrides.
        /// </summary>
        static Delegate GetGetCode39_Lcom_talvavel_barcode_decoderparams_Code39_Handler()
        {
            // Creates the delegate on first request only.
            if (cb_GetCode39_Lcom_talvavel_barcode_decoderparams_Code39_ == null)
                cb_GetCode39_Lcom_talvavel_barcode_decoderparams_Code39_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetCode39_Lcom_talvavel_barcode_decoderparams_Code39_);
            // Returns the single cached Code39 callback.
            return cb_GetCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
        }

        /// <summary>
        /// Java-to-managed entry for GetCode39.
        /// </summary>
        static IntPtr n_GetCode39_Lcom_talvavel_barcode_decoderparams_Code39_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // The peer lookup does not release the caller's reference.
            global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Code39 argument; a zero handle gives null.
            global::Com.Talvavel.Barcode.Decoderparams.Code39 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code39>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Runs the managed GetCode39, including any override.
            global::Com.Talvavel.Barcode.Decoder.ClResult __ret = __this.GetCode39(p0);
            // Returns a new local reference, or zero for a null result.
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registers GetCode93 with its Java descriptor and handler.
        /// </summary>
        [global::Android.Runtime.Register("GetCode93", "(Lcom/talvavel/barcode/decoderparams/Code93;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetCode93_Lcom_talvavel_barcode_decoderparams_Code93_Handler")]
        public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetCode93(global::Com.Talvavel.Barcode.Decoderparams.Code93 p0)
        {
            // Descriptor: Code93 in, ClResult out.
            const string __id = "GetCode93.(Lcom/talvavel/barcode/decoderparams/Code93;)Lcom/talvavel/barcode/decoder/ClResult;";
            try
            {
                // One JNI argument slot for the Code93 parameter.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Zero handle for a null Code93, so Java receives null.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Calls the Java GetCode93 on this object's peer.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The wrapper releases the local reference it now owns.
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Prevents early finalization of the Code93 wrapper.
                GC.KeepAlive(p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the callback for GetCode93 overrides.
        /// </summary>
        static Delegate GetGetCode93_Lcom_talvavel_barcode_decoderparams_Code93_Handler()
        {
            // Caches the delegate so Java holds a stable callback.
            if (cb_GetCode93_Lcom_talvavel_barcode_decoderparams_Code93_ == null)
                cb_GetCode93_Lcom_talvavel_barcode_decoderparams_Code93_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetCode93_Lcom_talvavel_barcode_decoderparams_Code93_);
            // Returns the cached Code93 callback.
            return cb_GetCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
        }

        /// <summary>
        /// Bridges Java GetCode93 calls into managed code.
        /// </summary>
        static IntPtr n_GetCode93_Lcom_talvavel_barcode_decoderparams_Code93_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Borrowed this reference; its ownership stays with JNI.
            global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrowed Code93 reference.
            global::Com.Talvavel.Barcode.Decoderparams.Code93 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code93>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch to the managed implementation.
            global::Com.Talvavel.Barcode.Decoder.ClResult __ret = __this.GetCode93(p0);
            // The managed result is converted to a Java return handle.
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registers GetComposite, bound to the Java method of the same name.
        /// </summary>
        [global::Android.Runtime.Register("GetComposite", "(Lcom/talvavel/barcode/decoderparams/Composite;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetComposite_Lcom_talvavel_barcode_decoderparams_Composite_Handler")]
        public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetComposite(global::Com.Talvavel.Barcode.Decoderparams.Composite p0)
        {
            // Descriptor: a decoderparams.Composite argument and a ClResult return.
            const string __id = "GetComposite.(Lcom/talvavel/barcode/decoderparams/Composite;)Lcom/talvavel/barcode/decoder/ClResult;";
            try
            {
                // Argument buffer for the Composite handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Null becomes IntPtr.Zero, so Java receives null.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Invokes the Java GetComposite through the shared member table.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Wraps the returned reference and takes ownership of it.
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the Composite wrapper alive through the call.
                GC.KeepAlive(p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Supplies the callback for Java calls to overridden GetComposite.
        /// </summary>
        static Delegate GetGetComposite_Lcom_talvavel_barcode_decoderparams_Composite_Handler()
        {
            // Created once, then reused from the static field.
            if (cb_GetComposite_Lcom_talvavel_barcode_decoderparams_Composite_ == null)
                cb_GetComposite_Lcom_talvavel_barcode_decoderparams_Composite_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetComposite_Lcom_talvavel_barcode_decoderparams_Composite_);
            // Returns the cached Composite callback.
            return cb_GetComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
        }

        /// <summary>
        /// Java-to-managed bridge for GetComposite.
        /// </summary>
        static IntPtr n_GetComposite_Lcom_talvavel_barcode_decoderparams_Composite_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the managed peer without taking ownership.
            global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Composite argument without taking ownership.
            global::Com.Talvavel.Barcode.Decoderparams.Composite p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Composite>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Runs the managed GetComposite.
            global::Com.Talvavel.Barcode.Decoder.ClResult __ret = __this.GetComposite(p0);
            // Returns the result to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registers GetDataMatrix for Java binding and override callbacks.
        /// </summary>
        [global::Android.Runtime.Register("GetDataMatrix", "(Lcom/talvavel/barcode/decoderparams/DataMatrix;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler")]
        public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetDataMatrix(global::Com.Talvavel.Barcode.Decoderparams.DataMatrix p0)
        {
            // Descriptor: a DataMatrix argument and a ClResult return.
            const string __id = "GetDataMatrix.(Lcom/talvavel/barcode/decoderparams/DataMatrix;)Lcom/talvavel/barcode/decoder/ClResult;";
            try
            {
                // Single stack slot for the DataMatrix handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null DataMatrix is sent as a Java null.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Java call on this instance's peer.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The returned reference is owned and later released by the wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Ensures the DataMatrix wrapper outlives the JNI call.
                GC.KeepAlive(p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily provides the GetDataMatrix callback.
        /// </summary>
        static Delegate GetGetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler()
        {
            // Builds the delegate on first use and caches it.
            if (cb_GetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ == null)
                cb_GetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_);
            // Returns the cached DataMatrix callback.
            return cb_GetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
        }

        /// <summary>
        /// Bridges Java GetDataMatrix calls to managed code.
        /// </summary>
        static IntPtr n_GetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Borrowed reference to the Java this.
            global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrowed reference to the DataMatrix argument.
            global::Com.Talvavel.Barcode.Decoderparams.DataMatrix p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.DataMatrix>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Virtual call into the managed method.
            global::Com.Talvavel.Barcode.Decoder.ClResult __ret = __this.GetDataMatrix(p0);
            // Hands the result back to Java as a local reference.
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds GetDataOutputSettings, whose argument is a ReaderOutputConfiguration rather than a
        /// symbology parameter type.
        /// </summary>
        [global::Android.Runtime.Register("GetDataOutputSettings", "(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetDataOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler")]
        public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetDataOutputSettings(global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration p0)
        {
            // Descriptor: a ReaderOutputConfiguration argument and a ClResult return.
            const string __id = "GetDataOutputSettings.(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)Lcom/talvavel/barcode/decoder/ClResult;";
            try
            {
                // One slot for the configuration handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null configuration is passed as a Java null.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Invokes the Java GetDataOutputSettings.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Takes ownership of the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the configuration wrapper reachable during the call.
                GC.KeepAlive(p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Provides the callback for overrides of GetDataOutputSettings.
        /// </summary>
        static Delegate GetGetDataOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler()
        {
            // The delegate is created once per process.
            if (cb_GetDataOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ == null)
                cb_GetDataOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetDataOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_);
            // Returns the cached configuration callback.
            return cb_GetDataOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
        }

        /// <summary>
        /// Java-to-managed bridge for GetDataOutputSettings.
        /// </summary>
        static IntPtr n_GetDataOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // The JNI caller keeps ownership of the this reference.
            global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the ReaderOutputConfiguration argument as borrowed.
            global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Runs the managed implementation or its override.
            global::Com.Talvavel.Barcode.Decoder.ClResult __ret = __this.GetDataOutputSettings(p0);
            // The result becomes a local reference for Java.
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registers GetDutchPostal.
        /// </summary>
        [global::Android.Runtime.Register("GetDutchPostal", "(Lcom/talvavel/barcode/decoderparams/DutchPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler")]
        public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetDutchPostal(global::Com.Talvavel.Barcode.Decoderparams.DutchPostal p0)
        {
            // Descriptor: a DutchPostal argument and a ClResult return.
            const string __id = "GetDutchPostal.(Lcom/talvavel/barcode/decoderparams/DutchPostal;)Lcom/talvavel/barcode/decoder/ClResult;";
            try
            {
                // Stack slot for the DutchPostal handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Zero handle when the argument is null.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Calls the Java GetDutchPostal.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The wrapper owns and releases the returned reference.
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Holds the DutchPostal wrapper until the call returns.
                GC.KeepAlive(p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Supplies the GetDutchPostal callback.
        /// </summary>
        static Delegate GetGetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler()
        {
            // Builds the delegate once and stores it.
            if (cb_GetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ == null)
                cb_GetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_);
            // Returns the cached DutchPostal callback.
            return cb_GetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
        }

        /// <summary>
        /// Bridges Java GetDutchPostal calls.
        /// </summary>
        static IntPtr n_GetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Borrowed this reference.
            global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrowed DutchPostal argument.
            global::Com.Talvavel.Barcode.Decoderparams.DutchPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.DutchPostal>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch to managed code.
            global::Com.Talvavel.Barcode.Decoder.ClResult __ret = __this.GetDutchPostal(p0);
            // Returns a local reference, or zero for null.
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registers GetEan13.
        /// </summary>
        [global::Android.Runtime.Register("GetEan13", "(Lcom/talvavel/barcode/decoderparams/Ean13;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_Handler")]
        public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetEan13(global::Com.Talvavel.Barcode.Decoderparams.Ean13 p0)
        {
            // Descriptor: an Ean13 argument and a ClResult return.
            const string __id = "GetEan13.(Lcom/talvavel/barcode/decoderparams/Ean13;)Lcom/talvavel/barcode/decoder/ClResult;";
            try
            {
                // One argument slot for the Ean13 handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Passes the handle, or zero for null.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Invokes the Java GetEan13.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The returned reference moves into the managed ClResult.
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the Ean13 wrapper alive through the call.
                GC.KeepAlive(p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Supplies the GetEan13 callback.
        /// </summary>
        static Delegate GetGetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_Handler()
        {
            // Lazy one-time creation of the delegate.
            if (cb_GetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ == null)
                cb_GetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_);
            // Returns the cached Ean13 callback.
            return cb_GetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
        }

        /// <summary>
        /// Java-to-managed bridge for GetEan13.
        /// </summary>
        static IntPtr n_GetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the peer with a borrowed reference.
            global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Ean13 argument as borrowed.
            global::Com.Talvavel.Barcode.Decoderparams.Ean13 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Ean13>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Runs the managed GetEan13.
            global::Com.Talvavel.Barcode.Decoder.ClResult __ret = __this.GetEan13(p0);
            // Converts the result to a Java handle.
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registers GetEan8.
        /// </summary>
        [global::Android.Runtime.Register("GetEan8", "(Lcom/talvavel/barcode/decoderparams/Ean8;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_Handler")]
        public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetEan8(global::Com.Talvavel.Barcode.Decoderparams.Ean8 p0)
        {
            // Descriptor: an Ean8 argument and a ClResult return.
            const string __id = "GetEan8.(Lcom/talvavel/barcode/decoderparams/Ean8;)Lcom/talvavel/barcode/decoder/ClResult;";
            try
            {
                // One argument slot for the Ean8 handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Null maps to a Java null.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Invokes the Java GetEan8.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Takes ownership of the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the Ean8 wrapper reachable during the call.
                GC.KeepAlive(p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Supplies the GetEan8 callback.
        /// </summary>
        static Delegate GetGetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_Handler()
        {
            // Creates the delegate only once.
            if (cb_GetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ == null)
                cb_GetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_);
            // Returns the cached Ean8 callback.
            return cb_GetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
        }

        /// <summary>
        /// Bridges Java GetEan8 calls.
        /// </summary>
        static IntPtr n_GetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Borrowed this reference.
            global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrowed Ean8 argument.
            global::Com.Talvavel.Barcode.Decoderparams.Ean8 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Ean8>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Virtual call into managed code.
            global::Com.Talvavel.Barcode.Decoder.ClResult __ret = __this.GetEan8(p0);
            // Returns the result as a local reference.
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registers GetGS1128.
        /// </summary>
        [global::Android.Runtime.Register("GetGS1128", "(Lcom/talvavel/barcode/decoderparams/GS1128;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_Handler")]
        public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetGS1128(global::Com.Talvavel.Barcode.Decoderparams.GS1128 p0)
        {
            // Descriptor: a GS1128 argument and a ClResult return.
            const string __id = "GetGS1128.(Lcom/talvavel/barcode/decoderparams/GS1128;)Lcom/talvavel/barcode/decoder/ClResult;";
            try
            {
                // One argument slot for the GS1128 handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Zero handle for a null argument.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Invokes the Java GetGS1128.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The ClResult wrapper owns the returned reference.
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the GS1128 wrapper alive until Java returns.
                GC.KeepAlive(p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Supplies the GetGS1128 callback.
        /// </summary>
        static Delegate GetGetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_Handler()
        {
            // One-time lazy creation of the delegate.
            if (cb_GetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ == null)
                cb_GetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_);
            // Returns the cached GS1128 callback.
            return cb_GetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
        }

        /// <summary>
        /// Bridges Java GetGS1128 calls.
        /// </summary>
        static IntPtr n_GetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Borrowed this reference.
            global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrowed GS1128 argument.
            global::Com.Talvavel.Barcode.Decoderparams.GS1128 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1128>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the managed override if one exists.
            global::Com.Talvavel.Barcode.Decoder.ClResult __ret = __this.GetGS1128(p0);
            // Returns a Java local reference, or zero for null.
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Handler for the GS1DataBar14 getter, built in the same lazy, cached way as the handlers
        /// above.
        /// </summary>
        static Delegate GetGetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler()
        {
            // The callback delegate is created only on the first request.
            if (cb_GetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ == null)
                cb_GetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_);
            // Returns the cached GS1DataBar14 delegate that Java invokes.
            return cb_GetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
        }
#pragma warning restore 0169
    }
}

/*
 * Passes barcode-reading calls between managed code and a Java object through JNI, with one
 * decoder-parameter type per method. For each Java method there can be up to three members. A
 * static getter builds the native callback delegate on first use and caches it. A static n_
 * callback is what Java invokes; it turns raw handles back into managed objects and then calls the
 * public virtual method. That virtual method packs its single argument into a JNI argument array
 * and invokes the Java method by its name and signature. Because the callback goes through the
 * virtual method, an override in a managed subclass runs for calls from either side.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcodebase
{
    public abstract partial class BarcodeReaderServiceInterfaceStub : global::Android.OS.Binder, IBarcodeReaderServiceInterface
    {
        public partial class Proxy : global::Java.Lang.Object, IBarcodeReaderServiceInterface
        {
#pragma warning disable 0169
            /// <summary>
            /// Native entry point that Java calls for ReadGS1DataBar14. Both incoming handles
            /// belong to the caller. They are turned into managed wrappers, and the int from the
            /// virtual method goes back to Java unchanged as the JNI int result.
            /// </summary>
            static int n_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // DoNotTransfer means the wrapper does not take ownership of the caller's JNI
                // reference, so nothing here deletes it. native__this should resolve to a Proxy,
                // since GetObject is asked for that exact type.
                BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // When Java passes null, native_p0 is IntPtr.Zero and p0 comes back null. That
                // null then flows into the virtual method as is.
                global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14> (native_p0, JniHandleOwnership.DoNotTransfer);
                // This is a virtual call, so if a managed subclass overrides ReadGS1DataBar14, the
                // subclass body runs here instead of the JNI invocation below.
                int __ret = __this.ReadGS1DataBar14 (p0);
                // The int is returned straight to the JNI caller. Example: if the virtual method
                // returns 0, Java's native call sees 0.
                return __ret;
            }

            /// <summary>
            /// Register binds this method to three strings: the Java method name, its JNI
            /// descriptor and the name of the static getter that supplies the native callback. The
            /// descriptor means one object argument of the named class and an int (I) result. Each
            /// string must match the Java side and the other members exactly.
            /// </summary>
            [global::Android.Runtime.Register ("ReadGS1DataBar14", "(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)I", "GetReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler")]
            public virtual unsafe int ReadGS1DataBar14 (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14 p0)
            {
                // __id is the Java method name and the descriptor joined by a dot. _members uses
                // it to find the Java method to invoke, so it must agree with the Register
                // attribute.
                const string __id = "ReadGS1DataBar14.(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)I";
                // The try exists so that the finally block's KeepAlive runs whether the Java call
                // returns normally or throws.
                try {
                    // There is one slot because the descriptor lists one parameter; a
                    // two-parameter descriptor would need two slots. stackalloc puts the array on
                    // the stack, so it needs no freeing and lasts until this method returns, which
                    // is after the Java call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null argument is sent as IntPtr.Zero, so Java receives null. Otherwise the
                    // wrapper's JNI handle is passed, and the cast only reaches the Handle
                    // property on the Java.Lang.Object base.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                    // The int from Java becomes the managed result without conversion.
                    return __rm;
                } finally {
                    // KeepAlive keeps p0 reachable until the Java call has finished. Without it,
                    // the GC could collect the wrapper right after its Handle is read and release
                    // the reference while Java still uses it.
                    global::System.GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Connector that the Register attribute on ReadGS1DataBarExpanded names. The runtime
            /// asks it for the delegate that Java will call for that method.
            /// </summary>
            static Delegate GetReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler()
            {
                // The delegate is created only while the static field is null, and later requests
                // reuse the cached instance. The cast selects a delegate type whose shape is
                // (IntPtr, IntPtr, IntPtr) returning int, matching the n_ callback below.
                // JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception
                // is passed to Java rather than unwinding through native frames.
                if (cb_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ == null)
                    cb_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_);
                // Returns the cached delegate, so every caller gets the same instance.
                return cb_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
            }

            /// <summary>
            /// Java entry for ReadGS1DataBarExpanded. It follows the same steps as the DataBar14
            /// callback: look up the proxy, wrap the argument, call the virtual method, return its
            /// int.
            /// </summary>
            static int n_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // The caller keeps ownership of the this-handle, as DoNotTransfer says.
                BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The parameter's handle is wrapped as GS1DataBarExpanded, and a zero handle gives
                // null.
                global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarExpanded p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarExpanded> (native_p0, JniHandleOwnership.DoNotTransfer);
                // Dispatches to any managed override of ReadGS1DataBarExpanded.
                int __ret = __this.ReadGS1DataBarExpanded (p0);
                return __ret;
            }

            [global::Android.Runtime.Register ("ReadGS1DataBarExpanded", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarExpanded;)I", "GetReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler")]
            public virtual unsafe int ReadGS1DataBarExpanded (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarExpanded p0)
            {
                // The lookup key is the name and descriptor joined by a dot, as in the attribute.
                const string __id = "ReadGS1DataBarExpanded.(Lcom/talvavel/barcode/decoderparams/GS1DataBarExpanded;)I";
                try {
                    // One slot, for the single GS1DataBarExpanded argument.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // Null becomes IntPtr.Zero, so Java receives null.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // Invokes the Java method and returns its int result.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                    return __rm;
                } finally {
                    // Keeps the argument's wrapper alive until the JNI call returns.
                    global::System.GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Getter named by ReadGS1DataBarLimited's Register attribute. It creates the delegate
            /// for the callback below on first use.
            /// </summary>
            static Delegate GetReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_Handler()
            {
                // The null check means CreateDelegate runs only on the first request, as long as
                // the field stays set.
                if (cb_ReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ == null)
                    cb_ReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_);
                return cb_ReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
            }

            /// <summary>
            /// Java-side entry for ReadGS1DataBarLimited, with handles treated as borrowed.
            /// </summary>
            static int n_ReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // A GS1DataBarLimited wrapper is found or created for the argument handle; a zero
                // handle yields null.
                global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarLimited p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarLimited> (native_p0, JniHandleOwnership.DoNotTransfer);
                // An override in a managed subclass takes effect here.
                int __ret = __this.ReadGS1DataBarLimited (p0);
                return __ret;
            }

            /// <summary>
            /// One GS1DataBarLimited argument and an int result, per the descriptor.
            /// </summary>
            [global::Android.Runtime.Register ("ReadGS1DataBarLimited", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;)I", "GetReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_Handler")]
            public virtual unsafe int ReadGS1DataBarLimited (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarLimited p0)
            {
                const string __id = "ReadGS1DataBarLimited.(Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;)I";
                try {
                    // The argument array has one element.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                    return __rm;
                } finally {
                    // Runs after the call, on both the normal and the exception path.
                    global::System.GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Supplies the cached delegate for ReadISBT128 when the runtime asks by the name in
            /// its attribute.
            /// </summary>
            static Delegate GetReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_Handler()
            {
                // The cast pins the delegate type, so the callback's parameter list must stay
                // (IntPtr, IntPtr, IntPtr) with an int return.
                if (cb_ReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ == null)
                    cb_ReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_);
                return cb_ReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
            }

            /// <summary>
            /// Callback for Java calls to ReadISBT128.
            /// </summary>
            static int n_ReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Wraps the ISBT128 argument without taking ownership of its reference.
                global::Com.Talvavel.Barcode.Decoderparams.ISBT128 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.ISBT128> (native_p0, JniHandleOwnership.DoNotTransfer);
                // The result comes from the managed virtual method, overridden or not.
                int __ret = __this.ReadISBT128 (p0);
                return __ret;
            }

            /// <summary>
            /// The binding strings for ReadISBT128 must stay in step with the __id constant and the
            /// getter name.
            /// </summary>
            [global::Android.Runtime.Register ("ReadISBT128", "(Lcom/talvavel/barcode/decoderparams/ISBT128;)I", "GetReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_Handler")]
            public virtual unsafe int ReadISBT128 (global::Com.Talvavel.Barcode.Decoderparams.ISBT128 p0)
            {
                const string __id = "ReadISBT128.(Lcom/talvavel/barcode/decoderparams/ISBT128;)I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // For a non-null ISBT128, its current JNI handle is passed to Java.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                    return __rm;
                } finally {
                    // Prevents the ISBT128 wrapper from being finalized during the call.
                    global::System.GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Delegate source for ReadIndustrial2Of5, created once and then cached.
            /// </summary>
            static Delegate GetReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Handler()
            {
                if (cb_ReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ == null)
                    cb_ReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_);
                return cb_ReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
            }

            /// <summary>
            /// Entry from Java for ReadIndustrial2Of5.
            /// </summary>
            static int n_ReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The Industrial2Of5 argument is resolved from its borrowed handle.
                global::Com.Talvavel.Barcode.Decoderparams.Industrial2Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Industrial2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
                // Calls the managed method and passes its int back to Java.
                int __ret = __this.ReadIndustrial2Of5 (p0);
                return __ret;
            }

            /// <summary>
            /// The descriptor names the Industrial2Of5 class and an int result.
            /// </summary>
            [global::Android.Runtime.Register ("ReadIndustrial2Of5", "(Lcom/talvavel/barcode/decoderparams/Industrial2Of5;)I", "GetReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Handler")]
            public virtual unsafe int ReadIndustrial2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Industrial2Of5 p0)
            {
                const string __id = "ReadIndustrial2Of5.(Lcom/talvavel/barcode/decoderparams/Industrial2Of5;)I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // Null maps to IntPtr.Zero, and any other value maps to its handle.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                    return __rm;
                } finally {
                    // Holds the Industrial2Of5 wrapper until the Java method has returned.
                    global::System.GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Connector for ReadInterleaved2Of5. The cached field is filled on the first call.
            /// </summary>
            static Delegate GetReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler()
            {
                if (cb_ReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ == null)
                    cb_ReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_);
                return cb_ReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
            }

            /// <summary>
            /// Java-to-managed bridge for ReadInterleaved2Of5.
            /// </summary>
            static int n_ReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // A zero handle gives a null Interleaved2Of5, which reaches the virtual method as
                // is.
                global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
                int __ret = __this.ReadInterleaved2Of5 (p0);
                return __ret;
            }

            /// <summary>
            /// One Interleaved2Of5 parameter and an int return.
            /// </summary>
            [global::Android.Runtime.Register ("ReadInterleaved2Of5", "(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)I", "GetReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler")]
            public virtual unsafe int ReadInterleaved2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5 p0)
            {
                const string __id = "ReadInterleaved2Of5.(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // Invokes the Java method under the name and descriptor in __id.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                    return __rm;
                } finally {
                    // Keeps the Interleaved2Of5 wrapper alive until after the JNI call.
                    global::System.GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Builds the JapanPostal callback delegate on the first request and reuses it
            /// afterwards.
            /// </summary>
            static Delegate GetReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler()
            {
                if (cb_ReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ == null)
                    cb_ReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_);
                return cb_ReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
            }

            /// <summary>
            /// Java-side entry for ReadJapanPostal.
            /// </summary>
            static int n_ReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Talvavel.Barcode.Decoderparams.JapanPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.JapanPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
                // An override of ReadJapanPostal in a managed subclass runs here.
                int __ret = __this.ReadJapanPostal (p0);
                return __ret;
            }

            /// <summary>
            /// The binding for ReadJapanPostal: name, descriptor with one JapanPostal argument and
            /// int result, and the connector name.
            /// </summary>
            [global::Android.Runtime.Register ("ReadJapanPostal", "(Lcom/talvavel/barcode/decoderparams/JapanPostal;)I", "GetReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler")]
            public virtual unsafe int ReadJapanPostal (global::Com.Talvavel.Barcode.Decoderparams.JapanPostal p0)
            {
                const string __id = "ReadJapanPostal.(Lcom/talvavel/barcode/decoderparams/JapanPostal;)I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // Passes the JapanPostal handle, or IntPtr.Zero for null.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                    return __rm;
                } finally {
                    // Holds the argument's wrapper until the Java call returns.
                    global::System.GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Connector for ReadKorean3Of5, following the same lazy pattern as the other getters.
            /// </summary>
            static Delegate GetReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler()
            {
                if (cb_ReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ == null)
                    cb_ReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_);
                return cb_ReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
            }

            /// <summary>
            /// Entry from Java for ReadKorean3Of5. Neither incoming handle is owned by this code.
            /// </summary>
            static int n_ReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
                // The int returned here is what the Java caller receives.
                int __ret = __this.ReadKorean3Of5 (p0);
                return __ret;
            }

            /// <summary>
            /// The attribute's descriptor and the __id constant must describe the same Korean3Of5
            /// signature.
            /// </summary>
            [global::Android.Runtime.Register ("ReadKorean3Of5", "(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)I", "GetReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler")]
            public virtual unsafe int ReadKorean3Of5 (global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5 p0)
            {
                const string __id = "ReadKorean3Of5.(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // One argument, the Korean3Of5 handle or zero.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                    return __rm;
                } finally {
                    // Runs whether the invoke returns or throws.
                    global::System.GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Delegate getter for ReadMatrix2Of5, cached in its static field.
            /// </summary>
            static Delegate GetReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler()
            {
                if (cb_ReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ == null)
                    cb_ReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_);
                return cb_ReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
            }

            /// <summary>
            /// Java entry for ReadMatrix2Of5.
            /// </summary>
            static int n_ReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The Matrix2Of5 wrapper is obtained for the borrowed argument handle.
                global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
                int __ret = __this.ReadMatrix2Of5 (p0);
                return __ret;
            }

            /// <summary>
            /// Binds ReadMatrix2Of5 to its Java method: one Matrix2Of5 argument and an int result.
            /// </summary>
            [global::Android.Runtime.Register ("ReadMatrix2Of5", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)I", "GetReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler")]
            public virtual unsafe int ReadMatrix2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5 p0)
            {
                const string __id = "ReadMatrix2Of5.(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // Invokes the Java method and returns the Int32 it produces.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                    return __rm;
                } finally {
                    // Keeps the Matrix2Of5 wrapper reachable during the call.
                    global::System.GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Supplies the ReadMaxiCode callback delegate, creating it only once.
            /// </summary>
            static Delegate GetReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler()
            {
                if (cb_ReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ == null)
                    cb_ReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_);
                return cb_ReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
            }

            /// <summary>
            /// Java-originated calls to ReadMaxiCode enter here.
            /// </summary>
            static int n_ReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Talvavel.Barcode.Decoderparams.MaxiCode p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MaxiCode> (native_p0, JniHandleOwnership.DoNotTransfer);
                // Goes through the virtual ReadMaxiCode, so managed overrides apply.
                int __ret = __this.ReadMaxiCode (p0);
                return __ret;
            }

            /// <summary>
            /// Name, descriptor and connector for ReadMaxiCode.
            /// </summary>
            [global::Android.Runtime.Register ("ReadMaxiCode", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;)I", "GetReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler")]
            public virtual unsafe int ReadMaxiCode (global::Com.Talvavel.Barcode.Decoderparams.MaxiCode p0)
            {
                const string __id = "ReadMaxiCode.(Lcom/talvavel/barcode/decoderparams/MaxiCode;)I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null MaxiCode is sent as IntPtr.Zero.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                    return __rm;
                } finally {
                    // Holds the MaxiCode wrapper until after the Java call.
                    global::System.GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Connector for ReadMicroPDF417; the delegate is built once and cached.
            /// </summary>
            static Delegate GetReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler()
            {
                if (cb_ReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ == null)
                    cb_ReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_);
                return cb_ReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
            }

            /// <summary>
            /// Java entry for ReadMicroPDF417.
            /// </summary>
            static int n_ReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The MicroPDF417 argument is wrapped without taking its reference.
                global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417> (native_p0, JniHandleOwnership.DoNotTransfer);
                int __ret = __this.ReadMicroPDF417 (p0);
                return __ret;
            }

            /// <summary>
            /// One MicroPDF417 argument and an int result, as the descriptor states.
            /// </summary>
            [global::Android.Runtime.Register ("ReadMicroPDF417", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)I", "GetReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler")]
            public virtual unsafe int ReadMicroPDF417 (global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417 p0)
            {
                const string __id = "ReadMicroPDF417.(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // The JNI argument is the MicroPDF417 handle, or zero for null.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                    return __rm;
                } finally {
                    // Keeps the MicroPDF417 wrapper reachable until the Java method returns.
                    global::System.GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Connector for ReadMicroQR, caching its delegate after the first call.
            /// </summary>
            static Delegate GetReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler()
            {
                if (cb_ReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ == null)
                    cb_ReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_);
                return cb_ReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
            }

            /// <summary>
            /// Java-to-managed bridge for ReadMicroQR.
            /// </summary>
            static int n_ReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Talvavel.Barcode.Decoderparams.MicroQR p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MicroQR> (native_p0, JniHandleOwnership.DoNotTransfer);
                // Calls the managed ReadMicroQR, or its override, and returns its int.
                int __ret = __this.ReadMicroQR (p0);
                return __ret;
            }

            /// <summary>
            /// The descriptor takes one MicroQR object and returns int.
            /// </summary>
            [global::Android.Runtime.Register ("ReadMicroQR", "(Lcom/talvavel/barcode/decoderparams/MicroQR;)I", "GetReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler")]
            public virtual unsafe int ReadMicroQR (global::Com.Talvavel.Barcode.Decoderparams.MicroQR p0)
            {
                const string __id = "ReadMicroQR.(Lcom/talvavel/barcode/decoderparams/MicroQR;)I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // Passes the MicroQR handle, or IntPtr.Zero for null.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                    return __rm;
                } finally {
                    // Holds the MicroQR wrapper for the duration of the call.
                    global::System.GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Delegate connector for ReadMsi.
            /// </summary>
            static Delegate GetReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler()
            {
                if (cb_ReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_ == null)
                    cb_ReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_);
                return cb_ReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
            }

            /// <summary>
            /// Entry from Java for ReadMsi.
            /// </summary>
            static int n_ReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Talvavel.Barcode.Decoderparams.Msi p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Msi> (native_p0, JniHandleOwnership.DoNotTransfer);
                // Calls the managed ReadMsi and returns its int result to Java.
                int __ret = __this.ReadMsi (p0);
                return __ret;
            }

            /// <summary>
            /// Binds ReadMsi to the Java method taking one Msi and returning int.
            /// </summary>
            [global::Android.Runtime.Register ("ReadMsi", "(Lcom/talvavel/barcode/decoderparams/Msi;)I", "GetReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler")]
            public virtual unsafe int ReadMsi (global::Com.Talvavel.Barcode.Decoderparams.Msi p0)
            {
                const string __id = "ReadMsi.(Lcom/talvavel/barcode/decoderparams/Msi;)I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // Passes one argument, the Msi handle or zero.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                    return __rm;
                } finally {
                    // Holds the Msi wrapper until after the invoke.
                    global::System.GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Connector for ReadNotificationSettings, whose parameter type is NotificationParams.
            /// It creates and caches that method's callback delegate in the same way as the getters
            /// above.
            /// </summary>
            static Delegate GetReadNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler()
            {
                // The delegate is built only while the field is null. Later calls return the
                // cached instance.
                if (cb_ReadNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_ == null)
                    cb_ReadNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_);
                // Every request after the first receives this same delegate.
                return cb_ReadNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
            }
#pragma warning restore 0169
        }
    }
}

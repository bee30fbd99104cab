/*
 * Managed bindings for one Java proxy class, letting .NET code call the Java `Write…` methods and
 * letting Java call back into managed overrides. Each public `Write…` method takes one
 * decoder-parameter object, passes its JNI handle to the Java method of the same name through
 * `_members`, and returns the Java `int` unchanged. Each `Get…Handler` method is the connector
 * named in a `Register` attribute; it builds a delegate over the matching `n_…` method once and
 * caches it in a static `cb_…` field. Each `n_…` method turns raw JNI handles back into managed
 * peers and calls the virtual `Write…` method, so a managed override runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcodebase
{
    public abstract partial class BarcodeReaderServiceInterfaceStub : global::Android.OS.Binder, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface
    {
        public partial class Proxy : global::Java.Lang.Object, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface
        {
            /// <summary>
            /// The attribute carries three strings: the Java method name, its JNI signature, and
            /// the name of the connector method. The signature means one object of the given class
            /// in and a Java `int` out. If any of the three strings stops matching the Java side or
            /// the connector's real name, the managed override can no longer be bound to the Java
            /// method.
            /// </summary>
            [global::Android.Runtime.Register ("WriteKorean3Of5", "(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)I", "GetWriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler")]
            public unsafe virtual int WriteKorean3Of5 (global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5? p0)
            {
                // Method lookup uses the name, a dot and the JNI signature. For example,
                // `"WriteKorean3Of5"` + `"."` +
                // `"(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)I"` gives this constant. It
                // must match the Java declaration exactly, or the lookup fails when the call is
                // made.
                const string __id = "WriteKorean3Of5.(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)I";
                try {
                    // There is one slot because the signature has exactly one parameter.
                    // `stackalloc` keeps the argument block on the stack for the length of this
                    // call, so nothing is allocated on the heap per call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null argument becomes `IntPtr.Zero`, which the Java method receives as
                    // `null`. Otherwise the object's JNI handle is passed. The cast reaches
                    // `Handle` on the `Java.Lang.Object` base.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // The call dispatches virtually on the Java object, so a Java subclass
                    // override runs if one exists. The Java `int` comes back as the return value
                    // with no mapping. If this call throws, the `finally` block below still runs.
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                } finally {
                    // Keeps `p0` reachable until the Java call has returned. Without it, the GC
                    // could collect the managed wrapper once its handle was read, and the handle
                    // could be released while Java is still using it.
                    global::System.GC.KeepAlive (p0);
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// The Android runtime calls this connector while registering native methods for the
            /// class. The first call wraps `n_WriteMatrix2Of5_…` in a delegate and stores it in the
            /// static field. Later calls return that same delegate. Keeping the delegate in a
            /// static field also keeps it from being garbage-collected while native code holds a
            /// pointer to it.
            /// </summary>
            static Delegate GetWriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler ()
            {
                // `JNINativeWrapper.CreateDelegate` wraps the callback so that a managed exception
                // is handled at the JNI boundary instead of unwinding through native frames. The
                // cast picks a delegate type whose shape matches `n_…`: three `IntPtr` parameters
                // and an `int` result.
                if (cb_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ == null)
                    cb_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_);
                return cb_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
            }

            /// <summary>
            /// Java calls this with the JNI environment pointer, a handle to the Java object the
            /// method was invoked on, and a handle to the argument. The return value goes back to
            /// Java as its `int` result.
            /// </summary>
            static int n_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // Looks up, or creates, the managed peer for the Java object. `DoNotTransfer`
                // leaves ownership of the incoming JNI reference with the caller, so this code
                // must not delete it. The `!` asserts that a peer was found.
                var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // `p0` stays nullable, matching the nullable parameter of `WriteMatrix2Of5`. A
                // Java `null` argument arrives here as a zero handle.
                var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
                // The call is virtual, so a managed subclass override of `WriteMatrix2Of5` handles
                // the callback. Its result is handed back to Java as is.
                int __ret = __this.WriteMatrix2Of5 (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Outbound call for `Matrix2Of5` parameters. The attribute's third string must stay
            /// equal to the connector method name above, or registration cannot find the delegate.
            /// </summary>
            [global::Android.Runtime.Register ("WriteMatrix2Of5", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)I", "GetWriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler")]
            public unsafe virtual int WriteMatrix2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5? p0)
            {
                // Gives `"WriteMatrix2Of5.(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)I"`.
                // This value is looked up on every call, so a typo here fails only at run time,
                // not at compile time.
                const string __id = "WriteMatrix2Of5.(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A missing `Matrix2Of5` is sent to Java as a null reference, not rejected on
                    // the managed side.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                } finally {
                    // Keeps the `Matrix2Of5` wrapper alive until Java has finished with its
                    // handle.
                    global::System.GC.KeepAlive (p0);
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Connector for `WriteMaxiCode`. It creates the delegate only when the cache field is
            /// still null, then reuses it.
            /// </summary>
            static Delegate GetWriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler ()
            {
                if (cb_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ == null)
                    cb_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_);
                return cb_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
            }

            /// <summary>
            /// Callback from Java into the managed `WriteMaxiCode`. The peer lookups use
            /// `DoNotTransfer`, because the JNI references belong to the calling frame.
            /// </summary>
            static int n_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The argument's Java class must map to the managed `MaxiCode` type for the lookup
                // to yield a usable peer. A zero handle yields a null `p0`.
                var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MaxiCode> (native_p0, JniHandleOwnership.DoNotTransfer);
                int __ret = __this.WriteMaxiCode (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Calls the Java `WriteMaxiCode` with one `MaxiCode` argument and returns its `int`.
            /// </summary>
            [global::Android.Runtime.Register ("WriteMaxiCode", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;)I", "GetWriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler")]
            public unsafe virtual int WriteMaxiCode (global::Com.Talvavel.Barcode.Decoderparams.MaxiCode? p0)
            {
                const string __id = "WriteMaxiCode.(Lcom/talvavel/barcode/decoderparams/MaxiCode;)I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Converts the optional `MaxiCode` into a raw handle: zero for null, otherwise
                    // the object's own handle.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (p0);
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Connector for `WriteMicroPDF417`, named by the attribute on that method. Caching
            /// means the runtime gets the same delegate on each request.
            /// </summary>
            static Delegate GetWriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler ()
            {
                if (cb_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ == null)
                    cb_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_);
                return cb_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
            }

            /// <summary>
            /// Java-to-managed entry for `MicroPDF417`. The two handles are turned into peers
            /// before the virtual call.
            /// </summary>
            static int n_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417> (native_p0, JniHandleOwnership.DoNotTransfer);
                // Any managed override of `WriteMicroPDF417` decides the `int` returned to Java.
                int __ret = __this.WriteMicroPDF417 (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Outbound binding for `MicroPDF417` parameters. The JNI signature names the full Java
            /// class path, with slashes.
            /// </summary>
            [global::Android.Runtime.Register ("WriteMicroPDF417", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)I", "GetWriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler")]
            public unsafe virtual int WriteMicroPDF417 (global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417? p0)
            {
                const string __id = "WriteMicroPDF417.(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // The argument array holds one entry, matching the single `L…;` parameter in
                    // the signature.
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (p0);
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Connector for `WriteMicroQR`. It is reached through the name in the `Register`
            /// attribute, not through any direct C# call.
            /// </summary>
            static Delegate GetWriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler ()
            {
                if (cb_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ == null)
                    cb_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_);
                return cb_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
            }

            /// <summary>
            /// Entry point Java uses for `WriteMicroQR` callbacks. Its parameter list must keep the
            /// three-handle shape that the delegate cast expects.
            /// </summary>
            static int n_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // A zero `native_p0` gives a null `MicroQR`, which is then passed on to the
                // managed method.
                var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MicroQR> (native_p0, JniHandleOwnership.DoNotTransfer);
                int __ret = __this.WriteMicroQR (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Calls the Java `WriteMicroQR` with one `MicroQR` argument.
            /// </summary>
            [global::Android.Runtime.Register ("WriteMicroQR", "(Lcom/talvavel/barcode/decoderparams/MicroQR;)I", "GetWriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler")]
            public unsafe virtual int WriteMicroQR (global::Com.Talvavel.Barcode.Decoderparams.MicroQR? p0)
            {
                const string __id = "WriteMicroQR.(Lcom/talvavel/barcode/decoderparams/MicroQR;)I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // Virtual dispatch on the Java side; the `int` result is returned without
                    // interpretation.
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (p0);
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Connector for `WriteMsi`. It uses the same lazy cache as the other connectors, with
            /// its own static field.
            /// </summary>
            static Delegate GetWriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler ()
            {
                if (cb_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_ == null)
                    cb_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_);
                return cb_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
            }

            /// <summary>
            /// Callback entry for `WriteMsi`. The `this` handle is resolved to the `Proxy` peer
            /// that the call is made on.
            /// </summary>
            static int n_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Msi> (native_p0, JniHandleOwnership.DoNotTransfer);
                int __ret = __this.WriteMsi (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Outbound binding for `Msi` parameters. A null argument reaches Java as `null`.
            /// </summary>
            [global::Android.Runtime.Register ("WriteMsi", "(Lcom/talvavel/barcode/decoderparams/Msi;)I", "GetWriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler")]
            public unsafe virtual int WriteMsi (global::Com.Talvavel.Barcode.Decoderparams.Msi? p0)
            {
                const string __id = "WriteMsi.(Lcom/talvavel/barcode/decoderparams/Msi;)I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                } finally {
                    // Keeps the `Msi` wrapper alive across the Java call.
                    global::System.GC.KeepAlive (p0);
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Connector for `WriteNotificationSettings`. Its name carries the parameter type,
            /// `NotificationParams`, not the word "Settings", because the suffix comes from the JNI
            /// signature.
            /// </summary>
            static Delegate GetWriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler ()
            {
                if (cb_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_ == null)
                    cb_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_);
                return cb_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
            }

            static int n_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The argument is looked up as `NotificationParams`, the type in the signature,
                // even though the method name says "Settings".
                var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.NotificationParams> (native_p0, JniHandleOwnership.DoNotTransfer);
                int __ret = __this.WriteNotificationSettings (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Here the Java method name and the parameter class differ:
            /// `WriteNotificationSettings` takes a `NotificationParams`. Both halves appear in
            /// `__id` below.
            /// </summary>
            [global::Android.Runtime.Register ("WriteNotificationSettings", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;)I", "GetWriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler")]
            public unsafe virtual int WriteNotificationSettings (global::Com.Talvavel.Barcode.Decoderparams.NotificationParams? p0)
            {
                // Gives `"WriteNotificationSettings."` followed by the `NotificationParams`
                // signature. Renaming the C# method alone would not change this lookup.
                const string __id = "WriteNotificationSettings.(Lcom/talvavel/barcode/decoderparams/NotificationParams;)I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (p0);
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Connector for `WriteOutputSettings`. Its suffix encodes the
            /// `ReaderOutputConfiguration` parameter type.
            /// </summary>
            static Delegate GetWriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler ()
            {
                if (cb_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ == null)
                    cb_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_);
                return cb_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
            }

            static int n_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Resolves the argument as `ReaderOutputConfiguration`. That is the only parameter
                // type this callback accepts.
                var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
                int __ret = __this.WriteOutputSettings (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Calls the Java `WriteOutputSettings`, passing a `ReaderOutputConfiguration`. As with
            /// notifications, the method name and the parameter class name differ.
            /// </summary>
            [global::Android.Runtime.Register ("WriteOutputSettings", "(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)I", "GetWriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler")]
            public unsafe virtual int WriteOutputSettings (global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration? p0)
            {
                const string __id = "WriteOutputSettings.(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // The `int` from Java is returned unchanged to the managed caller.
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (p0);
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Connector for `WritePDF417`. It is separate from the `MicroPDF417` connector, with
            /// its own cache field and callback.
            /// </summary>
            static Delegate GetWritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler ()
            {
                if (cb_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ == null)
                    cb_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_);
                return cb_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
            }

            static int n_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The argument handle is resolved as `PDF417`, not `MicroPDF417`; the two types
                // are bound separately.
                var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.PDF417> (native_p0, JniHandleOwnership.DoNotTransfer);
                int __ret = __this.WritePDF417 (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Outbound binding for `PDF417` parameters, one object in and an `int` out.
            /// </summary>
            [global::Android.Runtime.Register ("WritePDF417", "(Lcom/talvavel/barcode/decoderparams/PDF417;)I", "GetWritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler")]
            public unsafe virtual int WritePDF417 (global::Com.Talvavel.Barcode.Decoderparams.PDF417? p0)
            {
                const string __id = "WritePDF417.(Lcom/talvavel/barcode/decoderparams/PDF417;)I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                } finally {
                    // Keeps the `PDF417` argument reachable until the Java method returns.
                    global::System.GC.KeepAlive (p0);
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Connector for `WritePlessey`. The first request creates the delegate and stores it
            /// in the cache field.
            /// </summary>
            static Delegate GetWritePlessey_Lcom_talvavel_barcode_decoderparams_Plessey_Handler ()
            {
                if (cb_WritePlessey_Lcom_talvavel_barcode_decoderparams_Plessey_ == null)
                    cb_WritePlessey_Lcom_talvavel_barcode_decoderparams_Plessey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WritePlessey_Lcom_talvavel_barcode_decoderparams_Plessey_);
                return cb_WritePlessey_Lcom_talvavel_barcode_decoderparams_Plessey_;
            }

            static int n_WritePlessey_Lcom_talvavel_barcode_decoderparams_Plessey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Plessey> (native_p0, JniHandleOwnership.DoNotTransfer);
                // A managed override of `WritePlessey`, if any, produces the result sent back to
                // Java.
                int __ret = __this.WritePlessey (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Calls the Java `WritePlessey` with one `Plessey` argument.
            /// </summary>
            [global::Android.Runtime.Register ("WritePlessey", "(Lcom/talvavel/barcode/decoderparams/Plessey;)I", "GetWritePlessey_Lcom_talvavel_barcode_decoderparams_Plessey_Handler")]
            public unsafe virtual int WritePlessey (global::Com.Talvavel.Barcode.Decoderparams.Plessey? p0)
            {
                const string __id = "WritePlessey.(Lcom/talvavel/barcode/decoderparams/Plessey;)I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (p0);
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Connector for `WriteQRCode`. It has its own cache field, separate from the `MicroQR`
            /// one.
            /// </summary>
            static Delegate GetWriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler ()
            {
                if (cb_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ == null)
                    cb_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_);
                return cb_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
            }

            static int n_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The argument is resolved as `QRCode`. A zero handle gives null.
                var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.QRCode> (native_p0, JniHandleOwnership.DoNotTransfer);
                int __ret = __this.WriteQRCode (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Outbound binding for `QRCode` parameters. The result is the Java method's `int`.
            /// </summary>
            [global::Android.Runtime.Register ("WriteQRCode", "(Lcom/talvavel/barcode/decoderparams/QRCode;)I", "GetWriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler")]
            public unsafe virtual int WriteQRCode (global::Com.Talvavel.Barcode.Decoderparams.QRCode? p0)
            {
                const string __id = "WriteQRCode.(Lcom/talvavel/barcode/decoderparams/QRCode;)I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // Dispatches through `_members` on this proxy's Java object.
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (p0);
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Connector for `WriteTelepen`, created lazily and then reused.
            /// </summary>
            static Delegate GetWriteTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_Handler ()
            {
                if (cb_WriteTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_ == null)
                    cb_WriteTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_);
                return cb_WriteTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_;
            }

            static int n_WriteTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Resolves the `Telepen` argument without taking ownership of its JNI reference.
                var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Telepen> (native_p0, JniHandleOwnership.DoNotTransfer);
                int __ret = __this.WriteTelepen (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Calls the Java `WriteTelepen` with one `Telepen` argument.
            /// </summary>
            [global::Android.Runtime.Register ("WriteTelepen", "(Lcom/talvavel/barcode/decoderparams/Telepen;)I", "GetWriteTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_Handler")]
            public unsafe virtual int WriteTelepen (global::Com.Talvavel.Barcode.Decoderparams.Telepen? p0)
            {
                const string __id = "WriteTelepen.(Lcom/talvavel/barcode/decoderparams/Telepen;)I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (p0);
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Connector for `WriteTriopticCode39`. Its cache field and callback belong to this
            /// method only.
            /// </summary>
            static Delegate GetWriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler ()
            {
                if (cb_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ == null)
                    cb_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_);
                return cb_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
            }

            static int n_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Resolves the argument as `TriopticCode39` before the virtual call.
                var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39> (native_p0, JniHandleOwnership.DoNotTransfer);
                int __ret = __this.WriteTriopticCode39 (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Outbound binding for `TriopticCode39` parameters. A null argument passes through as
            /// a Java `null`.
            /// </summary>
            [global::Android.Runtime.Register ("WriteTriopticCode39", "(Lcom/talvavel/barcode/decoderparams/TriopticCode39;)I", "GetWriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler")]
            public unsafe virtual int WriteTriopticCode39 (global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39? p0)
            {
                const string __id = "WriteTriopticCode39.(Lcom/talvavel/barcode/decoderparams/TriopticCode39;)I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (p0);
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Connector for `WriteUKPostal`. It follows the same cache-then-return steps as the
            /// other connectors.
            /// </summary>
            static Delegate GetWriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler ()
            {
                if (cb_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ == null)
                    cb_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_);
                return cb_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
            }

            static int n_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // A zero `native_p0` yields a null `UKPostal` for the managed method.
                var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UKPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
                int __ret = __this.WriteUKPostal (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Calls the Java `WriteUKPostal` with one `UKPostal` argument and returns its `int`.
            /// </summary>
            [global::Android.Runtime.Register ("WriteUKPostal", "(Lcom/talvavel/barcode/decoderparams/UKPostal;)I", "GetWriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler")]
            public unsafe virtual int WriteUKPostal (global::Com.Talvavel.Barcode.Decoderparams.UKPostal? p0)
            {
                const string __id = "WriteUKPostal.(Lcom/talvavel/barcode/decoderparams/UKPostal;)I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                } finally {
                    // Keeps the `UKPostal` wrapper alive until after the Java call, even if the
                    // call throws.
                    global::System.GC.KeepAlive (p0);
                }
            }
        }
    }
}

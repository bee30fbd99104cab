/*
 * Exposes a Java barcode scanner class and its nested listener and enum types to C# over JNI. Each
 * member forwards to a Java method or field named by a "name.signature" key, looked up through
 * that type's own JniPeerMembers table. A scanner object comes from one of the static getInstance
 * calls. Its instance methods then call Java through virtual dispatch, converting booleans,
 * strings and object handles at the boundary. Scan results reach C# either as the return value of
 * Scan or through listener callbacks: Java calls a cached native delegate, which finds the managed
 * listener and runs its override. The Invoker subclasses work the other way round, letting C# call
 * a listener that is implemented in Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Cyridex.Support.Openapi
{
    /// <summary>
    /// Binds this sealed wrapper to the Java class named in the attribute; DoNotGenerateAcw means
    /// no Java-side wrapper class is produced for this type.
    /// </summary>
    [global::Android.Runtime.Register("com/cyridex/support/openapi/StBarcodeScanner", DoNotGenerateAcw = true)]
    public sealed class StBarcodeScanner : global::Java.Lang.Object
    {


        /// <summary>
        /// Returns the JNI handle of the Java class that _members resolved from the registered
        /// class name.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// Gives the Java.Lang.Object base this type's member table, so inherited calls resolve
        /// against this Java class rather than java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }
        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// which managed type this wrapper binds; both come from _members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }
        /// <summary>
        /// Wraps an existing Java reference, and transfer decides whether the wrapper takes over
        /// that reference or leaves it with the caller. The constructor is internal, so code
        /// outside the assembly obtains scanners through Instance or GetInstance.
        /// </summary>
        internal StBarcodeScanner(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Calls the static no-argument getInstance and wraps the result. TransferLocalRef lets the
        /// wrapper take over the JNI local reference so that reference is not left behind, and
        /// every read of this property makes a new JNI call.
        /// </summary>
        public static unsafe global::Com.Cyridex.Support.Openapi.StBarcodeScanner Instance
        {
            [Register("getInstance", "()Lcom/cyridex/support/openapi/StBarcodeScanner;", "")]
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Openapi.StBarcodeScanner>(_members.StaticMethods.InvokeObjectMethod("getInstance.()Lcom/cyridex/support/openapi/StBarcodeScanner;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// Obsolete, like the other continuous-scanning members; it reads Java's
        /// isInContinuousScanning result through virtual dispatch.
        /// </summary>
        [global::System.Obsolete("deprecated")]
        public unsafe bool IsInContinuousScanning
        {
            [Register("isInContinuousScanning", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeAbstractBooleanMethod("isInContinuousScanning.()Z", this, null);
            }
        }
        /// <summary>
        /// Returns Java's isInited result; the ()Z signature means the method takes no arguments
        /// and returns a boolean.
        /// </summary>
        public unsafe bool IsInited
        {
            [Register("isInited", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeAbstractBooleanMethod("isInited.()Z", this, null);
            }
        }
        /// <summary>
        /// Overload of getInstance that takes a Module constant; a null argument is sent to Java as
        /// a null reference (IntPtr.Zero) and is not rejected in C#.
        /// </summary>
        [Register("getInstance", "(Lcom/cyridex/support/openapi/StBarcodeScanner$Module;)Lcom/cyridex/support/openapi/StBarcodeScanner;", "")]
        public static unsafe global::Com.Cyridex.Support.Openapi.StBarcodeScanner GetInstance(global::Com.Cyridex.Support.Openapi.StBarcodeScanner.Module barcodeScannerModel)
        {
            const string __id = "getInstance.(Lcom/cyridex/support/openapi/StBarcodeScanner$Module;)Lcom/cyridex/support/openapi/StBarcodeScanner;";
            try
            {
                // A single JNI argument slot on the stack, holding the raw handle of the Module
                // wrapper.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(barcodeScannerModel == null ? IntPtr.Zero : ((global::Java.Lang.Object)barcodeScannerModel).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Openapi.StBarcodeScanner>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the Module wrapper reachable until the Java call has returned, so its
                // handle cannot be released while Java is still using it.
                GC.KeepAlive(barcodeScannerModel);
            }
        }
        /// <summary>
        /// Calls Java init and returns its boolean unchanged; no arguments are marshaled, so there
        /// is nothing to clean up.
        /// </summary>
        [Register("init", "()Z", "")]
        public unsafe bool Init()
        {
            const string __id = "init.()Z";
            try
            {
                return _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Calls Java scan and turns the returned java.lang.String into a C# string;
        /// TransferLocalRef releases the JNI local reference during that conversion.
        /// </summary>
        [Register("scan", "()Ljava/lang/String;", "")]
        public unsafe string Scan()
        {
            const string __id = "scan.()Ljava/lang/String;";
            try
            {
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Passes the listener's Handle to Java, with null sent as a Java null. Java later delivers
        /// raw scan bytes to that listener's onBarcodeScanned.
        /// </summary>
        [Register("setOnBarcodeScannedLisener", "(Lcom/cyridex/support/openapi/StBarcodeScanner$BarcodeScannedLisener;)V", "")]
        public unsafe void SetOnBarcodeScannedLisener(global::Com.Cyridex.Support.Openapi.StBarcodeScanner.BarcodeScannedLisener lisener)
        {
            const string __id = "setOnBarcodeScannedLisener.(Lcom/cyridex/support/openapi/StBarcodeScanner$BarcodeScannedLisener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(lisener == null ? IntPtr.Zero : lisener.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Prevents the listener wrapper from being collected before Java has received its
                // handle.
                GC.KeepAlive(lisener);
            }
        }
        /// <summary>
        /// Obsolete entry point that hands Java a ContinuousScanningLisener and returns Java's
        /// boolean result; this listener receives each result as a string rather than as bytes.
        /// </summary>
        [global::System.Obsolete("deprecated")]
        [Register("startContinuousScanning", "(Lcom/cyridex/support/openapi/StBarcodeScanner$ContinuousScanningLisener;)Z", "")]
        public unsafe bool StartContinuousScanning(global::Com.Cyridex.Support.Openapi.StBarcodeScanner.ContinuousScanningLisener lisener)
        {
            const string __id = "startContinuousScanning.(Lcom/cyridex/support/openapi/StBarcodeScanner$ContinuousScanningLisener;)Z";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(lisener == null ? IntPtr.Zero : lisener.Handle);
                return _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(lisener);
            }
        }
        /// <summary>
        /// Obsolete counterpart to StartContinuousScanning; it calls Java stopContinuousScanning
        /// with no arguments.
        /// </summary>
        [global::System.Obsolete("deprecated")]
        [Register("stopContinuousScanning", "()V", "")]
        public unsafe void StopContinuousScanning()
        {
            const string __id = "stopContinuousScanning.()V";
            try
            {
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Calls the void, argument-free Java stopScan through virtual dispatch, so an overriding
        /// Java subclass's version is the one that runs.
        /// </summary>
        [Register("stopScan", "()V", "")]
        public unsafe void StopScan()
        {
            const string __id = "stopScan.()V";
            try
            {
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Calls Java trigScan; the ()V signature means the method takes no arguments and returns
        /// nothing.
        /// </summary>
        [Register("trigScan", "()V", "")]
        public unsafe void TrigScan()
        {
            const string __id = "trigScan.()V";
            try
            {
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Calls Java uninit with no arguments; no handle is released here, so the C# wrapper
        /// object itself stays usable afterwards.
        /// </summary>
        [Register("uninit", "()V", "")]
        public unsafe void Uninit()
        {
            const string __id = "uninit.()V";
            try
            {
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Member table shared by every member of this class. It binds the JNI class name to the
        /// managed type and resolves methods and fields by keys such as "init.()Z".
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/cyridex/support/openapi/StBarcodeScanner", typeof(StBarcodeScanner));
        /// <summary>
        /// Abstract listener for raw scan bytes; subclass it and override OnBarcodeScanned. The
        /// Register attribute on that method names GetOnBarcodeScanned_arrayBHandler, which
        /// supplies the native delegate that runs when Java calls onBarcodeScanned.
        /// </summary>
        [global::Android.Runtime.Register("com/cyridex/support/openapi/StBarcodeScanner$BarcodeScannedLisener", DoNotGenerateAcw = true)]
        public abstract class BarcodeScannedLisener : global::Java.Lang.Object
        {

            /// <summary>
            /// Builds the native callback delegate on first use and stores it in
            /// cb_onBarcodeScanned_arrayB, so every later request gets the same delegate back.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static Delegate GetOnBarcodeScanned_arrayBHandler()
            {
                if (cb_onBarcodeScanned_arrayB == null)
                    cb_onBarcodeScanned_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnBarcodeScanned_arrayB);
                return cb_onBarcodeScanned_arrayB;
            }

            /// <summary>
            /// Java reaches this method through the cached delegate. It looks up the managed
            /// listener for the Java this without taking ownership of the caller's references,
            /// copies the Java byte[] into a new managed array, and calls the override.
            /// </summary>
            static void n_OnBarcodeScanned_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Cyridex.Support.Openapi.StBarcodeScanner.BarcodeScannedLisener __this = global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Openapi.StBarcodeScanner.BarcodeScannedLisener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                byte[] p0 = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
                __this.OnBarcodeScanned(p0);
                // Copies the managed array back into the Java array, so the Java caller sees any
                // changes the override made: if the handler sets p0[0] to 0, the first byte of the
                // Java array becomes 0. When p0 is null, the copy is skipped.
                if (p0 != null)
                    JNIEnv.CopyArray(p0, native_p0);
            }
            /// <summary>
            /// Class handle for the listener's own Java type, taken from this class's table rather
            /// than the scanner's table.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }
            /// <summary>
            /// Wraps an existing Java listener object; the public parameterless constructor below
            /// creates a new listener from C#.
            /// </summary>
            protected BarcodeScannedLisener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
            static readonly JniPeerMembers _members = new XAPeerMembers("com/cyridex/support/openapi/StBarcodeScanner$BarcodeScannedLisener", typeof(global::Com.Cyridex.Support.Openapi.StBarcodeScanner.BarcodeScannedLisener));

            /// <summary>
            /// Creates the Java side of a new listener. If a handle is already set, for example
            /// because the peer is being attached to a Java object that already exists, it returns
            /// without making a second Java object.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe BarcodeScannedLisener() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                const string __id = "()V";
                // Passing GetType() makes the Java object match the actual C# subclass, so Java's
                // onBarcodeScanned calls reach that subclass's override. The handle is stored
                // before FinishCreateInstance runs the Java constructor.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }

            /// <summary>
            /// Cache for the delegate built by GetOnBarcodeScanned_arrayBHandler; it stays null
            /// until the first request.
            /// </summary>
            static Delegate cb_onBarcodeScanned_arrayB;
#pragma warning disable 0169
            /// <summary>
            /// Implement this to receive the raw bytes of each scan; any changes made to p0 are
            /// copied back into the Java array after the method returns.
            /// </summary>
            [Register("onBarcodeScanned", "([B)V", "GetOnBarcodeScanned_arrayBHandler")]
            public abstract void OnBarcodeScanned(byte[] p0);
#pragma warning restore 0169
        }

        /// <summary>
        /// Concrete listener whose override calls the Java method instead of running C# code, so a
        /// listener implemented in Java can be called from C#. It registers the same Java class
        /// name as BarcodeScannedLisener but keeps its own member table.
        /// </summary>
        [global::Android.Runtime.Register("com/cyridex/support/openapi/StBarcodeScanner$BarcodeScannedLisener", DoNotGenerateAcw = true)]
        internal class BarcodeScannedLisenerInvoker : BarcodeScannedLisener
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            public BarcodeScannedLisenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
            {
            }

            static readonly JniPeerMembers _members = new XAPeerMembers("com/cyridex/support/openapi/StBarcodeScanner$BarcodeScannedLisener", typeof(global::Com.Cyridex.Support.Openapi.StBarcodeScanner.BarcodeScannedLisenerInvoker));
            /// <summary>
            /// Sends p0 to Java: NewArray makes a Java copy of the managed bytes, then Java's
            /// onBarcodeScanned runs, and then any changes Java made are copied back into p0.
            /// </summary>
            [Register("onBarcodeScanned", "([B)V", "GetOnBarcodeScanned_arrayBHandler")]
            public override unsafe void OnBarcodeScanned(byte[] p0)
            {
                const string __id = "onBarcodeScanned.([B)V";
                IntPtr native_p0 = JNIEnv.NewArray(p0);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
                }
                finally
                {
                    // The copy-back and the release of the local reference happen only when p0 is
                    // not null; being in finally, they also run if the Java call throws.
                    if (p0 != null)
                    {
                        JNIEnv.CopyArray(native_p0, p0);
                        JNIEnv.DeleteLocalRef(native_p0);
                    }
                    GC.KeepAlive(p0);
                }
            }

        }

        /// <summary>
        /// Obsolete listener used by StartContinuousScanning. It is built like
        /// BarcodeScannedLisener, but each result arrives as a Java string that is converted to a
        /// C# string.
        /// </summary>
        [global::Android.Runtime.Register("com/cyridex/support/openapi/StBarcodeScanner$ContinuousScanningLisener", DoNotGenerateAcw = true)]
        [global::System.Obsolete("This class is obsoleted in this android platform")]
        public abstract class ContinuousScanningLisener : global::Java.Lang.Object
        {

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static Delegate GetOnNewBarcodeScanned_Ljava_lang_String_Handler()
            {
                if (cb_onNewBarcodeScanned_Ljava_lang_String_ == null)
                    cb_onNewBarcodeScanned_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnNewBarcodeScanned_Ljava_lang_String_);
                return cb_onNewBarcodeScanned_Ljava_lang_String_;
            }

            /// <summary>
            /// Entry point from Java: it finds the managed listener without owning the passed
            /// references and converts the string argument. Nothing is copied back, because a Java
            /// string cannot be changed.
            /// </summary>
            static void n_OnNewBarcodeScanned_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Cyridex.Support.Openapi.StBarcodeScanner.ContinuousScanningLisener __this = global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Openapi.StBarcodeScanner.ContinuousScanningLisener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
                __this.OnNewBarcodeScanned(p0);
            }
            internal static new IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }
            /// <summary>
            /// Wraps an existing Java listener object, as opposed to the public constructor below,
            /// which creates a new one.
            /// </summary>
            protected ContinuousScanningLisener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
            static readonly JniPeerMembers _members = new XAPeerMembers("com/cyridex/support/openapi/StBarcodeScanner$ContinuousScanningLisener", typeof(global::Com.Cyridex.Support.Openapi.StBarcodeScanner.ContinuousScanningLisener));

            /// <summary>
            /// Creates a new Java listener object unless a handle is already present, following the
            /// same steps as the BarcodeScannedLisener constructor.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe ContinuousScanningLisener() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                const string __id = "()V";
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }

            /// <summary>
            /// Cache for the delegate from GetOnNewBarcodeScanned_Ljava_lang_String_Handler; it
            /// stays null until the first request.
            /// </summary>
            static Delegate cb_onNewBarcodeScanned_Ljava_lang_String_;
#pragma warning disable 0169
            [Register("onNewBarcodeScanned", "(Ljava/lang/String;)V", "GetOnNewBarcodeScanned_Ljava_lang_String_Handler")]
            public abstract void OnNewBarcodeScanned(string p0);
#pragma warning restore 0169
        }

        /// <summary>
        /// Concrete wrapper whose OnNewBarcodeScanned calls the Java method on a listener that is
        /// implemented in Java.
        /// </summary>
        [global::Android.Runtime.Register("com/cyridex/support/openapi/StBarcodeScanner$ContinuousScanningLisener", DoNotGenerateAcw = true)]
        internal class ContinuousScanningLisenerInvoker : ContinuousScanningLisener
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            public ContinuousScanningLisenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
            {
            }

            static readonly JniPeerMembers _members = new XAPeerMembers("com/cyridex/support/openapi/StBarcodeScanner$ContinuousScanningLisener", typeof(global::Com.Cyridex.Support.Openapi.StBarcodeScanner.ContinuousScanningLisenerInvoker));
            [Register("onNewBarcodeScanned", "(Ljava/lang/String;)V", "GetOnNewBarcodeScanned_Ljava_lang_String_Handler")]
            public override unsafe void OnNewBarcodeScanned(string p0)
            {
                const string __id = "onNewBarcodeScanned.(Ljava/lang/String;)V";
                // Builds a temporary Java string from p0; the finally below deletes its local
                // reference even if onNewBarcodeScanned throws.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
            }

        }

        /// <summary>
        /// Wraps a Java enum. Its constants are read from Java static fields, and the only
        /// constructor is internal and wraps an existing reference.
        /// </summary>
        [global::Android.Runtime.Register("com/cyridex/support/openapi/StBarcodeScanner$Module", DoNotGenerateAcw = true)]
        public sealed class Module : global::Java.Lang.Enum
        {

            static readonly JniPeerMembers _members = new XAPeerMembers("com/cyridex/support/openapi/StBarcodeScanner$Module", typeof(global::Com.Cyridex.Support.Openapi.StBarcodeScanner.Module));

            /// <summary>
            /// Reads the Java static field module_h on every access and wraps the constant it
            /// holds; this value can be passed to GetInstance.
            /// </summary>
            [Register("module_h")]
            public static global::Com.Cyridex.Support.Openapi.StBarcodeScanner.Module ModuleH
            {
                get
                {
                    const string __id = "module_h.Lcom/cyridex/support/openapi/StBarcodeScanner$Module;";
                    return global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Openapi.StBarcodeScanner.Module>(_members.StaticFields.GetObjectValue(__id).Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Same as ModuleH, reading the static field module_j.
            /// </summary>
            [Register("module_j")]
            public static global::Com.Cyridex.Support.Openapi.StBarcodeScanner.Module ModuleJ
            {
                get
                {
                    const string __id = "module_j.Lcom/cyridex/support/openapi/StBarcodeScanner$Module;";
                    return global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Openapi.StBarcodeScanner.Module>(_members.StaticFields.GetObjectValue(__id).Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Class handle for the enum's Java type, used in place of the java.lang.Enum class.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }
            /// <summary>
            /// Wraps a Java enum reference that already exists; new constants cannot be made from
            /// C#.
            /// </summary>
            internal Module(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Looks up a constant by its Java name, such as "module_h" for ModuleH. As with any
            /// Java enum valueOf, a name that matches no constant makes Java throw.
            /// </summary>
            [Register("valueOf", "(Ljava/lang/String;)Lcom/cyridex/support/openapi/StBarcodeScanner$Module;", "")]
            public static unsafe global::Com.Cyridex.Support.Openapi.StBarcodeScanner.Module ValueOf(string p0)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/cyridex/support/openapi/StBarcodeScanner$Module;";
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Openapi.StBarcodeScanner.Module>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Frees the temporary Java string whether valueOf succeeded or threw.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            /// <summary>
            /// Returns a managed array built from Java's values(), which lists every constant in
            /// declaration order; TransferLocalRef releases the local reference to the Java array
            /// during the copy.
            /// </summary>
            [Register("values", "()[Lcom/cyridex/support/openapi/StBarcodeScanner$Module;", "")]
            public static unsafe global::Com.Cyridex.Support.Openapi.StBarcodeScanner.Module[] Values()
            {
                const string __id = "values.()[Lcom/cyridex/support/openapi/StBarcodeScanner$Module;";
                try
                {
                    return (global::Com.Cyridex.Support.Openapi.StBarcodeScanner.Module[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod(__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Cyridex.Support.Openapi.StBarcodeScanner.Module));
                }
                finally
                {
                }
            }

        }
    }
}

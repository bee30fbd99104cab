/*
 * Connects a Java binder class for a barcode reader service to .NET for Android, so that managed
 * code can create it, call it and subclass it. Calls from managed code go out through the
 * JniPeerMembers held in _members, which find each Java method by its "name.signature" key and
 * invoke it on this object's handle. Calls from Java come in through the static n_ methods. A
 * Register attribute may name a Get...Handler connector, which builds a delegate around its n_
 * method once and caches it in a static cb_ field. The n_ method looks up the managed peer and
 * calls the virtual member, so an override in a subclass handles the call. Outgoing arguments are
 * packed into stackalloc JniArgumentValue buffers, and GC.KeepAlive keeps their wrappers reachable
 * until the Java call returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Android.OS;
using Java.Interop;

namespace Com.Talvavel.Barcodebase
{
    public abstract partial class BarcodeReaderServiceInterfaceStub
            : Binder, IBarcodeReaderServiceInterface
    {

        /// <summary>
        /// Raw JNI handle of the Java class held in _members. It is the same value that
        /// ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hidden from the debugger and the editor. It gives the base class the one peer-member
        /// table that every Java call in this class goes through.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Java class handle that the base type compares against. It comes from the same _members
        /// table as class_ref.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass, read from _members.ManagedPeerType, so the
        /// class handle and the type always describe the same binding.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one. transfer says whether
        /// the wrapper takes over the given reference or only borrows it (DoNotTransfer).
        /// </summary>
        protected BarcodeReaderServiceInterfaceStub(IntPtr javaReference,
            JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Bound to the Java no-argument constructor "()V". Its empty connector registers no Java
        /// callback. The base call with IntPtr.Zero leaves the wrapper with no Java object until
        /// the steps below attach one.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe BarcodeReaderServiceInterfaceStub() : base(IntPtr.Zero,
            JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle here means the Java object already exists, for example when Java
            // created it and the runtime is now building its managed peer. Creating a second Java
            // instance would orphan one of them, so the constructor stops.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // GetType() is passed rather than this class, so that a managed subclass gets an
            // instance of its own Java counterpart and its overrides can be reached from Java.
            JniObjectReference __o = JniPeerMembers.
                InstanceMethods.
                StartCreateInstance("()V", GetType(), null);

            // The handle must be attached before FinishCreateInstance runs the Java constructor,
            // so that any callback made during construction resolves to this object.
            // TransferLocalRef lets the wrapper take over the local reference.
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);

            // Runs the Java constructor on the allocated object. The null argument pointer matches
            // the empty "()V" parameter list used in StartCreateInstance.
            JniPeerMembers.
                InstanceMethods.
                FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Connector named in the asBinder Register attribute. On its first call it builds the
        /// delegate around n_AsBinder; after that it returns the cached cb_asBinder.
        /// </summary>
        static Delegate GetAsBinderHandler()
        {
            if (cb_asBinder == null)
            {
                // The delegate's shape follows n_AsBinder: env and this pointers in, one object
                // reference out.
                cb_asBinder = JNINativeWrapper.CreateDelegate(
                    new _JniMarshal_PP_L(n_AsBinder));
            }
            return cb_asBinder;
        }

        /// <summary>
        /// Entry point used when Java calls asBinder on an object whose class overrides it in
        /// managed code. The JNI environment and the receiver arrive as raw pointers.
        /// </summary>
        static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer, because the receiver reference belongs to the JNI call frame. The
            // lookup finds the existing managed peer and does not adopt the reference.
            var __this = GetObject<BarcodeReaderServiceInterfaceStub>(jnienv,
                native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual AsBinder so that a subclass override provides the answer. The
            // result goes back to Java as a local reference.
            return JNIEnv.ToLocalJniHandle(__this!.AsBinder());
        }

        /// <summary>
        /// Without an override, it calls the Java asBinder on this object. An override replaces it
        /// for managed callers and, through n_AsBinder, for Java callers as well.
        /// </summary>
        [Register("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
        public virtual unsafe IBinder? AsBinder()
        {
            // The lookup key joins the method name and its JNI signature with a dot.
            // TransferLocalRef gives the returned local reference to the IBinder wrapper, which
            // then owns it.
            return GetObject<IBinder>(JniPeerMembers.InstanceMethods.
                InvokeVirtualObjectMethod("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Static call into Java that returns the given binder typed as
        /// IBarcodeReaderServiceInterface. It has no callback connector, because a static Java
        /// method cannot be overridden by a subclass.
        /// </summary>
        [Register("asInterface", "(Landroid/os/IBinder;)" +
            "Lcom/talvavel/barcodebase/IBarcodeReaderServiceInterface;", "")]
        public static unsafe IBarcodeReaderServiceInterface? AsInterface(IBinder? p0)
        {
            try
            {
                // One-slot argument buffer on the stack. It lives only for the duration of this
                // call.
                var __args = stackalloc JniArgumentValue[1];
                // A null binder is sent to Java as a null reference (IntPtr.Zero). Otherwise the
                // wrapper's existing handle is passed as it is.
                __args[0] = new JniArgumentValue((p0 is null) ?
                    IntPtr.Zero :
                    ((Java.Lang.Object? )p0).Handle);
                // The concatenated key reads
                // asInterface.(Landroid/os/IBinder;)Lcom/talvavel/barcodebase/IBarcodeReaderServiceInterface;
                // and must match the Java declaration character for character, or the method
                // lookup fails.
                var callResult = _members.StaticMethods.InvokeObjectMethod(
                    "asInterface.(" +
                    "Landroid/os/IBinder;" +
                    ")Lcom/talvavel/barcodebase/" +
                    "IBarcodeReaderServiceInterface;", __args);

                // The returned interface wrapper takes over the local reference. A null Java
                // result gives null.
                return GetObject<IBarcodeReaderServiceInterface>(
                    callResult.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the p0 wrapper reachable until the Java call is over, so the handle read
                // above stays valid for the whole call. It runs even when the call throws.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Connector for onTransact, with the same create-once-and-cache pattern as
        /// GetAsBinderHandler. The delegate takes env, this, an int, two object references and an
        /// int, and returns bool.
        /// </summary>
        static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
            {
                cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPILLI_Z(
                        n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I));
            }
            return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Java-to-managed path for onTransact. p0 and p3 arrive as plain ints, and the two Parcel
        /// arguments arrive as raw references.
        /// </summary>
        static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I(
            IntPtr jnienv, IntPtr native__this, int p0,
            IntPtr native_p1, IntPtr native_p2, int p3)
        {
            // Resolves the receiver to its existing managed peer, borrowing the frame's reference.
            var __this = GetObject<BarcodeReaderServiceInterfaceStub>(jnienv,
                native__this, JniHandleOwnership.DoNotTransfer);
            // Both Parcels are borrowed from the JNI frame (DoNotTransfer), so they are not
            // released here. A null reference gives a null Parcel.
            var p1 = GetObject<Android.OS.Parcel>(native_p1,
                JniHandleOwnership.DoNotTransfer);
            var p2 = GetObject<Android.OS.Parcel>(native_p2,
                JniHandleOwnership.DoNotTransfer);
            // Calls the virtual OnTransact, so a subclass that decodes requests handles the call.
            // Its bool result goes back to Java unchanged.
            return __this!.OnTransact(p0, p1, p2, p3);
        }

        /// <summary>
        /// Follows the shape of Binder.onTransact: p0 is the transaction code, p1 the incoming data
        /// parcel, p2 the reply parcel and p3 the flags. Without an override it runs the Java
        /// implementation.
        /// </summary>
        [Register("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z",
            "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe bool OnTransact(int p0, Android.OS.Parcel? p1, Android.OS.Parcel? p2, int p3)
        {
            try
            {
                // Four argument slots in Java parameter order. The order must match the signature
                // string passed below.
                var __args = stackalloc JniArgumentValue[4];
                // The transaction code is passed by value, as is the flags value in the last slot.
                __args[0] = new JniArgumentValue(p0);
                // Each Parcel is passed as its handle, or as a null reference when it is absent.
                __args[1] = new JniArgumentValue((p1 is null) ?
                    IntPtr.Zero :
                    ((Java.Lang.Object? )p1).Handle);
                __args[2] = new JniArgumentValue((p2 is null) ?
                    IntPtr.Zero :
                    ((Java.Lang.Object? )p2).Handle);
                __args[3] = new JniArgumentValue(p3);
                // The result of the Java onTransact is returned directly. In Binder's contract,
                // true means the transaction was handled.
                return JniPeerMembers.InstanceMethods.InvokeVirtualBooleanMethod(
                    "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z",
                    this, __args);
            }
            finally
            {
                // Both Parcel wrappers stay reachable until the Java call finishes, whether it
                // returns or throws.
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// Starts a run of read callbacks that all follow one layout. A Get...Handler connector
        /// lazily creates a _JniMarshal_PPL_I delegate and caches it in its cb_ field, and that
        /// delegate wraps an n_ method that takes env, this and one object reference and returns an
        /// int. This pair serves AustralianPostal.
        /// </summary>
        static Delegate GetReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler()
        {
            if (cb_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ == null)
            {
                cb_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(
                        n_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_));
            }
            return cb_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
        }

        /// <summary>
        /// Converts the AustralianPostal argument to its managed wrapper without taking its
        /// reference, then returns the int from the virtual ReadAustralianPostal.
        /// </summary>
        static int n_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the managed peer that owns this Java object. The null-forgiving operator
            // assumes that a peer exists.
            var __this = GetObject<BarcodeReaderServiceInterfaceStub>(jnienv,
                native__this, JniHandleOwnership.DoNotTransfer);
            // A null argument from Java becomes null here and is passed on as it is, so an
            // override has to handle a null parameter object.
            var p0 = GetObject<Com.Talvavel.Barcode.Decoderparams.
                AustralianPostal>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The int result is exactly what the Java caller receives. This layer adds no checks
            // of its own.
            return __this!.ReadAustralianPostal(p0);
        }

        /// <summary>
        /// Aztec connector: built on its first request, then served from
        /// cb_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_.
        /// </summary>
        static Delegate GetReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler()
        {
            if (cb_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ == null)
            {
                cb_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(
                        n_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_));
            }
            return cb_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
        }

        /// <summary>
        /// Forwards a Java call carrying an Aztec parameter object to the virtual ReadAztec,
        /// borrowing both references.
        /// </summary>
        static int n_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<BarcodeReaderServiceInterfaceStub>(jnienv,
                native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<Com.Talvavel.Barcode.Decoderparams.
                Aztec>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this!.ReadAztec(p0);
        }

        /// <summary>
        /// Chinese2Of5 connector, cached in its own cb_ field so that each callback keeps a
        /// separate delegate.
        /// </summary>
        static Delegate GetReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler()
        {
            if (cb_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ == null)
            {
                cb_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(
                        n_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_));
            }
            return cb_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
        }

        /// <summary>
        /// Wraps the Chinese2Of5 argument and returns the int from ReadChinese2Of5 to Java.
        /// </summary>
        static int n_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<BarcodeReaderServiceInterfaceStub>(jnienv,
                native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<Com.Talvavel.Barcode.Decoderparams.
                Chinese2Of5>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this!.ReadChinese2Of5(p0);
        }

        /// <summary>
        /// Codabar connector. It has the same lazy creation, and repeated requests return the same
        /// delegate instance.
        /// </summary>
        static Delegate GetReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler()
        {
            if (cb_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ == null)
            {
                cb_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(
                        n_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_));
            }
            return cb_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
        }

        /// <summary>
        /// Codabar callback. It borrows the receiver and the argument, then calls ReadCodabar.
        /// </summary>
        static int n_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<BarcodeReaderServiceInterfaceStub>(jnienv,
                native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<Com.Talvavel.Barcode.Decoderparams.
                Codabar>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this!.ReadCodabar(p0);
        }

        /// <summary>
        /// Code11 connector, caching its delegate in
        /// cb_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_.
        /// </summary>
        static Delegate GetReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_Handler()
        {
            if (cb_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_ == null)
            {
                cb_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(
                        n_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_));
            }
            return cb_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
        }

        /// <summary>
        /// Code11 callback forwarding to the virtual ReadCode11. A subclass override decides the
        /// returned int.
        /// </summary>
        static int n_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<BarcodeReaderServiceInterfaceStub>(jnienv,
                native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<Com.Talvavel.Barcode.Decoderparams.
                Code11>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this!.ReadCode11(p0);
        }

        /// <summary>
        /// Code128 connector, following the same create-once pattern.
        /// </summary>
        static Delegate GetReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_Handler()
        {
            if (cb_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_ == null)
            {
                cb_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(
                        n_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_));
            }
            return cb_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
        }

        /// <summary>
        /// Code128 callback. The argument wrapper is resolved with DoNotTransfer, so Java keeps
        /// ownership of its reference.
        /// </summary>
        static int n_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<BarcodeReaderServiceInterfaceStub>(jnienv,
                native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<Com.Talvavel.Barcode.Decoderparams.
                Code128>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this!.ReadCode128(p0);
        }

        /// <summary>
        /// Code39 connector, built on its first request.
        /// </summary>
        static Delegate GetReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_Handler()
        {
            if (cb_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_ == null)
            {
                cb_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(
                        n_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_));
            }
            return cb_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
        }

        /// <summary>
        /// Code39 callback, which returns the int from ReadCode39.
        /// </summary>
        static int n_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<BarcodeReaderServiceInterfaceStub>(jnienv,
                native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<Com.Talvavel.Barcode.Decoderparams.
                Code39>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this!.ReadCode39(p0);
        }

        /// <summary>
        /// Code93 connector, cached in its cb_ field.
        /// </summary>
        static Delegate GetReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_Handler()
        {
            if (cb_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_ == null)
            {
                cb_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(
                        n_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_));
            }
            return cb_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
        }

        /// <summary>
        /// Code93 callback, forwarding to ReadCode93 with a borrowed argument.
        /// </summary>
        static int n_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<BarcodeReaderServiceInterfaceStub>(jnienv,
                native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<Com.Talvavel.Barcode.Decoderparams.
                Code93>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this!.ReadCode93(p0);
        }

        /// <summary>
        /// Composite connector, with the same layout as the handlers above.
        /// </summary>
        static Delegate GetReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_Handler()
        {
            if (cb_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_ == null)
            {
                cb_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(
                        n_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_));
            }
            return cb_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
        }

        /// <summary>
        /// Composite callback. A null Composite from Java reaches ReadComposite as null.
        /// </summary>
        static int n_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<BarcodeReaderServiceInterfaceStub>(jnienv,
                native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<Com.Talvavel.Barcode.Decoderparams.
                Composite>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this!.ReadComposite(p0);
        }

        /// <summary>
        /// DataMatrix connector, lazily created and then reused.
        /// </summary>
        static Delegate GetReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler()
        {
            if (cb_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ == null)
            {
                cb_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(
                        n_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_));
            }
            return cb_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
        }

        /// <summary>
        /// DataMatrix callback, returning the int from ReadDataMatrix.
        /// </summary>
        static int n_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<BarcodeReaderServiceInterfaceStub>(jnienv,
                native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<Com.Talvavel.Barcode.Decoderparams.
                DataMatrix>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this!.ReadDataMatrix(p0);
        }

        /// <summary>
        /// Connector for ReadDecodersSettings. Its argument type comes from the
        /// Com.Talvavel.Barcode.Decoder namespace, not from Decoderparams like the others, but the
        /// delegate shape is the same.
        /// </summary>
        static Delegate GetReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_Handler()
        {
            if (cb_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ == null)
            {
                cb_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(
                        n_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_));
            }
            return cb_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_;
        }

        /// <summary>
        /// Callback for ReadDecodersSettings. The receiver and the Decoders argument are both
        /// borrowed references.
        /// </summary>
        static int n_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<BarcodeReaderServiceInterfaceStub>(jnienv,
                native__this, JniHandleOwnership.DoNotTransfer);
            // Only this callback resolves a type outside Decoderparams. Changing the Java class of
            // this parameter would need a matching wrapper type here.
            var p0 = GetObject<Com.Talvavel.Barcode.Decoder.
                Decoders>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this!.ReadDecodersSettings(p0);
        }

        /// <summary>
        /// DutchPostal connector, cached after its first build.
        /// </summary>
        static Delegate GetReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler()
        {
            if (cb_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ == null)
            {
                cb_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(
                        n_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_));
            }
            return cb_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
        }

        /// <summary>
        /// DutchPostal callback, forwarding to ReadDutchPostal.
        /// </summary>
        static int n_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<BarcodeReaderServiceInterfaceStub>(jnienv,
                native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<Com.Talvavel.Barcode.Decoderparams.
                DutchPostal>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this!.ReadDutchPostal(p0);
        }

        /// <summary>
        /// Ean13 connector, following the create-once pattern.
        /// </summary>
        static Delegate GetReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_Handler()
        {
            if (cb_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ == null)
            {
                cb_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(
                        n_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_));
            }
            return cb_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
        }

        /// <summary>
        /// Ean13 callback, which returns the int from ReadEan13 to the Java caller.
        /// </summary>
        static int n_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<BarcodeReaderServiceInterfaceStub>(jnienv,
                native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<Com.Talvavel.Barcode.Decoderparams.
                Ean13>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this!.ReadEan13(p0);
        }

        /// <summary>
        /// Ean8 connector, with its delegate kept in its own cb_ field.
        /// </summary>
        static Delegate GetReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_Handler()
        {
            if (cb_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ == null)
            {
                cb_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(
                        n_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_));
            }
            return cb_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
        }

        /// <summary>
        /// Ean8 callback, borrowing the argument and calling ReadEan8.
        /// </summary>
        static int n_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<BarcodeReaderServiceInterfaceStub>(jnienv,
                native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<Com.Talvavel.Barcode.Decoderparams.
                Ean8>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this!.ReadEan8(p0);
        }

        /// <summary>
        /// GS1128 connector, built on its first request.
        /// </summary>
        static Delegate GetReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_Handler()
        {
            if (cb_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ == null)
            {
                cb_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(
                        n_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_));
            }
            return cb_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
        }

        /// <summary>
        /// GS1128 callback, forwarding to the virtual ReadGS1128.
        /// </summary>
        static int n_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<BarcodeReaderServiceInterfaceStub>(jnienv,
                native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<Com.Talvavel.Barcode.Decoderparams.
                GS1128>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this!.ReadGS1128(p0);
        }

        /// <summary>
        /// GS1DataBar14 connector, lazily created.
        /// </summary>
        static Delegate GetReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler()
        {
            if (cb_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ == null)
            {
                cb_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(
                        n_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_));
            }
            return cb_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
        }

        /// <summary>
        /// GS1DataBar14 callback, returning the int from ReadGS1DataBar14.
        /// </summary>
        static int n_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<BarcodeReaderServiceInterfaceStub>(jnienv,
                native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<Com.Talvavel.Barcode.Decoderparams.
                GS1DataBar14>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this!.ReadGS1DataBar14(p0);
        }

        /// <summary>
        /// GS1DataBarExpanded connector, cached after its first call.
        /// </summary>
        static Delegate GetReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler()
        {
            if (cb_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ == null)
            {
                cb_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(
                        n_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_));
            }
            return cb_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
        }

        /// <summary>
        /// GS1DataBarExpanded callback, which resolves its argument with DoNotTransfer before
        /// calling ReadGS1DataBarExpanded.
        /// </summary>
        static int n_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<BarcodeReaderServiceInterfaceStub>(jnienv,
                native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<Com.Talvavel.Barcode.Decoderparams.
                GS1DataBarExpanded>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this!.ReadGS1DataBarExpanded(p0);
        }

        /// <summary>
        /// GS1DataBarLimited connector, with the same layout as the other read handlers.
        /// </summary>
        static Delegate GetReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_Handler()
        {
            if (cb_ReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ == null)
            {
                cb_ReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(
                        n_ReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_));
            }
            return cb_ReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
        }

        /// <summary>
        /// GS1DataBarLimited callback, forwarding to ReadGS1DataBarLimited and returning its int.
        /// </summary>
        static int n_ReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<BarcodeReaderServiceInterfaceStub>(jnienv,
                native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<Com.Talvavel.Barcode.Decoderparams.
                GS1DataBarLimited>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this!.ReadGS1DataBarLimited(p0);
        }

        /// <summary>
        /// ISBT128 connector. On its first request it wraps
        /// n_ReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ in a _JniMarshal_PPL_I
        /// delegate and caches it, like the handlers before it.
        /// </summary>
        static Delegate GetReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_Handler()
        {
            if (cb_ReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ == null)
            {
                cb_ReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(
                        n_ReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_));
            }
            return cb_ReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
        }

    }
}

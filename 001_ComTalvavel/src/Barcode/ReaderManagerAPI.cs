/*
 * Exposes the Java class com.talvavel.barcode.ReaderManagerAPI to C# as an Android Application
 * peer. Calls made from C# go through _members, which finds each Java method or field by name and
 * JNI signature and invokes it on this object's Java handle. Calls made from Java into methods
 * that a managed subclass overrides come in through the static n_ methods. The delegates for those
 * methods are built on first use by the Get...Handler methods named in the Register attributes and
 * are then cached in the cb_ fields. Each reader query or symbology getter passes its argument as
 * a raw handle and wraps the returned Java object as a managed peer.
 */
namespace Com.Talvavel.Barcode
{
    [Android.Runtime.Register("com/talvavel/barcode/ReaderManagerAPI", DoNotGenerateAcw = true)]
    public partial class ReaderManagerAPI : Android.App.Application, Java.IO.ISerializable
    {
        /// <summary>
        /// Each cb_ field caches the delegate for one Java method and stays null until its handler
        /// method is first asked for it. The suffix after the method name spells the JNI parameter
        /// types, with '/' and ';' turned into '_'; for example, _Z marks a boolean parameter.
        /// </summary>
        private static System.Delegate cb_GetActive;
        private static System.Delegate cb_GetBarcodeServiceVer;
        private static System.Delegate cb_GetLastError;
        private static System.Delegate cb_GetReaderCallbackState;
        private static System.Delegate cb_GetReaderTypeFromService;
        private static System.Delegate cb_GetScannerVersion;
        private static System.Delegate cb_GetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
        private static System.Delegate cb_GetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
        private static System.Delegate cb_GetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
        private static System.Delegate cb_GetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
        private static System.Delegate cb_GetCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
        private static System.Delegate cb_GetCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
        private static System.Delegate cb_GetCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
        private static System.Delegate cb_GetCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
        private static System.Delegate cb_GetComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
        private static System.Delegate cb_GetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
        private static System.Delegate cb_GetDataOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
        private static System.Delegate cb_GetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
        private static System.Delegate cb_GetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
        private static System.Delegate cb_GetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
        private static System.Delegate cb_GetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
        private static System.Delegate cb_GetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
        private static System.Delegate cb_GetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
        private static System.Delegate cb_GetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
        private static System.Delegate cb_GetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
        private static System.Delegate cb_GetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
        private static System.Delegate cb_GetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
        private static System.Delegate cb_GetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
        private static System.Delegate cb_GetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
        private static System.Delegate cb_GetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
        private static System.Delegate cb_GetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
        private static System.Delegate cb_GetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
        private static System.Delegate cb_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
        private static System.Delegate cb_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
        private static System.Delegate cb_GetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
        private static System.Delegate cb_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
        private static System.Delegate cb_GetPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_;
        private static System.Delegate cb_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
        private static System.Delegate cb_GetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_;
        private static System.Delegate cb_GetTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_;
        private static System.Delegate cb_GetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
        private static System.Delegate cb_GetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
        private static System.Delegate cb_GetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
        private static System.Delegate cb_GetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
        private static System.Delegate cb_GetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
        private static System.Delegate cb_GetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
        private static System.Delegate cb_GetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
        private static System.Delegate cb_GetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
        private static System.Delegate cb_GetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
        private static System.Delegate cb_GetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_;
        private static System.Delegate cb_Reset_Reader_To_Default;
        private static System.Delegate cb_SetActive_Z;
        private static System.Delegate cb_SetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
        private static System.Delegate cb_SetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
        private static System.Delegate cb_SetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
        private static System.Delegate cb_SetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
        private static System.Delegate cb_SetCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
        private static System.Delegate cb_SetCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
        private static System.Delegate cb_SetCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
        private static System.Delegate cb_SetCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
        private static System.Delegate cb_SetComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
        private static System.Delegate cb_SetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
        private static System.Delegate cb_SetDataOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
        private static System.Delegate cb_SetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
        private static System.Delegate cb_SetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
        private static System.Delegate cb_SetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
        private static System.Delegate cb_SetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
        private static System.Delegate cb_SetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
        private static System.Delegate cb_SetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
        private static System.Delegate cb_SetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
        private static System.Delegate cb_SetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
        private static System.Delegate cb_SetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
        private static System.Delegate cb_SetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
        private static System.Delegate cb_SetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
        private static System.Delegate cb_SetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
        private static System.Delegate cb_SetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
        private static System.Delegate cb_SetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
        private static System.Delegate cb_SetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
        private static System.Delegate cb_SetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
        private static System.Delegate cb_SetMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
        private static System.Delegate cb_SetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
        private static System.Delegate cb_SetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
        private static System.Delegate cb_SetPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_;
        private static System.Delegate cb_SetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
        private static System.Delegate cb_SetReaderCallback_Lcom_talvavel_barcodebase_ReaderCallback_;
        private static System.Delegate cb_SetSoftwareTriggerBool_Z;
        private static System.Delegate cb_SetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_;
        private static System.Delegate cb_SetTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_;
        private static System.Delegate cb_SetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
        private static System.Delegate cb_SetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
        private static System.Delegate cb_SetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
        private static System.Delegate cb_SetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
        private static System.Delegate cb_SetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
        private static System.Delegate cb_SetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
        private static System.Delegate cb_SetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
        private static System.Delegate cb_SetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
        private static System.Delegate cb_SetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
        private static System.Delegate cb_SetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_;
        /// <summary>
        /// These lower-case names are the Java method names exactly as registered, so they must
        /// stay spelled this way for lookup to match.
        /// </summary>
        private static System.Delegate cb_bindBReaderService;
        private static System.Delegate cb_deinit;
        private static System.Delegate cb_unbindBReaderService;

        /// <summary>
        /// Maps the Java instance field conn, typed android.content.ServiceConnection, to a C#
        /// property; nothing is cached on the managed side, so each get or set goes straight to the
        /// Java field.
        /// </summary>
        [Android.Runtime.Register("conn")]
        public Android.Content.IServiceConnection Conn
        {
            get
            {
                // The field key is "name.signature"; if the name or JNI type in this string does
                // not match the Java class, field lookup fails at runtime.
                Java.Interop.JniObjectReference native_value = _members.InstanceFields.GetObjectValue("conn.Landroid/content/ServiceConnection;", this);
                // TransferLocalRef hands the local reference from the field read to GetObject,
                // which releases it, so repeated reads do not pile up local references; a null
                // Java field gives a zero handle.
                return Java.Lang.Object.GetObject<Android.Content.IServiceConnection>(native_value.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Makes a temporary local reference to the Java object behind value, which
                // SetValue can pass to JNI.
                nint native_value = Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try
                {
                    // The reference is marked Invalid so SetValue treats it as borrowed and does
                    // not take ownership; the finally block below is what releases it.
                    _members.InstanceFields.SetValue("conn.Landroid/content/ServiceConnection;", this, new Java.Interop.JniObjectReference(native_value, Java.Interop.JniObjectReferenceType.Invalid));
                }
                finally
                {
                    // Runs even if SetValue throws, so the local reference made above is always
                    // freed.
                    Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Maps the Java field m_rds, an array of ReaderDataStruct, to a list; a set replaces the
        /// field with a whole new array rather than changing single elements in place.
        /// </summary>
        [Android.Runtime.Register("m_rds")]
        protected System.Collections.Generic.IList<Com.Talvavel.Barcodebase.ReaderDataStruct> MRds
        {
            get
            {
                Java.Interop.JniObjectReference native_value = _members.InstanceFields.GetObjectValue("m_rds.[Lcom/talvavel/barcodebase/ReaderDataStruct;", this);
                // Turns the Java array handle into a list and takes ownership of the local
                // reference from the field read.
                return Android.Runtime.JavaArray<Com.Talvavel.Barcodebase.ReaderDataStruct>.FromJniHandle(native_value.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Builds a Java array from value and returns a local reference that this setter
                // must free itself.
                nint native_value = Android.Runtime.JavaArray<Com.Talvavel.Barcodebase.ReaderDataStruct>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("m_rds.[Lcom/talvavel/barcodebase/ReaderDataStruct;", this, new Java.Interop.JniObjectReference(native_value, Java.Interop.JniObjectReferenceType.Invalid));
                }
                finally
                {
                    Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Raw JNI class handle for com/talvavel/barcode/ReaderManagerAPI, resolved through
        /// _members; it is the same handle that ThresholdClass returns.
        /// </summary>
        internal static nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object this type's member table, so the base's own Java calls
        /// resolve against this Java class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// The Java class handle reported to the base class; together with ThresholdType it lets
        /// the runtime tell this type apart from a managed subclass of it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The managed type that _members belongs to, which the runtime compares with an instance's
        /// actual type.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime uses this when it wraps a Java object that already exists; transfer says
        /// whether the new peer takes over javaReference or only borrows it.
        /// </summary>
        protected ReaderManagerAPI(nint javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Passing a zero handle with DoNotTransfer to the base creates only the managed half, and
        /// the Java object is made below.
        /// </summary>
        [Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe ReaderManagerAPI() : base(System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            const string id = "()V";
            // A non-zero handle here means the Java side is already constructing this object and
            // has attached it to this peer; returning early stops a second Java object from being
            // made.
            if (Handle != System.IntPtr.Zero)
            {
                return;
            }
            // Passing GetType() instead of this class lets a managed subclass have its own Java
            // class constructed; "()V" picks the no-argument Java constructor.
            Java.Interop.JniObjectReference created = _members.InstanceMethods.StartCreateInstance(id, GetType(), null);
            // The handle is attached before FinishCreateInstance runs the Java constructor, so any
            // call back into managed code during construction can find this peer.
            SetHandle(created.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(id, this, null);
        }

        /// <summary>
        /// The Register attribute on Active names this method; the runtime calls it when a managed
        /// subclass overrides Active and its Java counterpart must be linked to managed code.
        /// _JniMarshal_PP_Z matches a JNI call that takes the env and this pointers and returns a
        /// boolean.
        /// </summary>
        private static System.Delegate GetGetActiveHandler()
        {
            if (cb_GetActive == null)
            {
                // CreateDelegate wraps n_GetActive so that a managed exception thrown inside it is
                // handed to the runtime rather than escaping across the JNI boundary.
                cb_GetActive = Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_GetActive));
            }
            return cb_GetActive;
        }

        /// <summary>
        /// Entry point when Java calls GetActive on an object whose managed type overrides Active.
        /// DoNotTransfer is used because the incoming reference stays owned by the JNI caller.
        /// </summary>
        private static bool n_GetActive(nint jnienv, nint native__this)
        {
            ReaderManagerAPI instance = Java.Lang.Object.GetObject<ReaderManagerAPI>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Goes through the virtual property, so the managed override runs and its value goes
            // back to Java.
            return instance.Active;
        }

        /// <summary>
        /// Reads GetActive from the Java object; there is no setter here, so SetActive is reached
        /// by a separate member.
        /// </summary>
        public virtual unsafe bool Active
        {
            [Android.Runtime.Register("GetActive", "()Z", "GetGetActiveHandler")]
            get
            {
                // InvokeVirtualBooleanMethod lets _members pick virtual or non-virtual dispatch
                // from the instance's type, so an override that calls base.Active reaches the Java
                // code and does not loop back into itself.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("GetActive.()Z", this, null);
            }
        }

        private static System.Delegate GetGetBarcodeServiceVerHandler()
        {
            if (cb_GetBarcodeServiceVer == null)
            {
                // _JniMarshal_PP_L is the same env-and-this shape as above, but returns an object
                // handle, here a Java string.
                cb_GetBarcodeServiceVer = Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetBarcodeServiceVer));
            }
            return cb_GetBarcodeServiceVer;
        }

        private static nint n_GetBarcodeServiceVer(nint jnienv, nint native__this)
        {
            ReaderManagerAPI instance = Java.Lang.Object.GetObject<ReaderManagerAPI>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // NewString makes a fresh Java string as a local reference, which is returned to the
            // Java caller as this method's result.
            return Android.Runtime.JNIEnv.NewString(instance.BarcodeServiceVer);
        }

        public virtual unsafe string BarcodeServiceVer
        {
            [Android.Runtime.Register("GetBarcodeServiceVer", "()Ljava/lang/String;", "GetGetBarcodeServiceVerHandler")]
            get
            {
                Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("GetBarcodeServiceVer.()Ljava/lang/String;", this, null);
                // GetString copies the characters into a .NET string and, through
                // TransferLocalRef, frees the local reference to the Java string.
                return Android.Runtime.JNIEnv.GetString(result.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static getter with an empty handler name in its Register attribute, so it cannot be
        /// overridden from managed code and Java never calls back through it.
        /// </summary>
        public static unsafe ReaderManagerAPI ExistInstance
        {
            [Android.Runtime.Register("GetExistInstance", "()Lcom/talvavel/barcode/ReaderManagerAPI;", "")]
            get
            {
                // A static call, so there is no this pointer; the null argument list matches the
                // empty parameter list in "()L...;".
                Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("GetExistInstance.()Lcom/talvavel/barcode/ReaderManagerAPI;", null);
                // Returns the managed peer for the Java object the static method gives back; a
                // null Java result gives null.
                return Java.Lang.Object.GetObject<ReaderManagerAPI>(result.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        private static System.Delegate GetGetLastErrorHandler()
        {
            if (cb_GetLastError == null)
            {
                cb_GetLastError = Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetLastError));
            }
            return cb_GetLastError;
        }

        /// <summary>
        /// Same pattern as n_GetBarcodeServiceVer: the managed override's string goes back to Java
        /// as a new local string reference.
        /// </summary>
        private static nint n_GetLastError(nint jnienv, nint native__this)
        {
            ReaderManagerAPI instance = Java.Lang.Object.GetObject<ReaderManagerAPI>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.NewString(instance.LastError);
        }

        /// <summary>
        /// Asks the Java object for GetLastError each time; nothing is stored on the managed side
        /// between reads.
        /// </summary>
        public virtual unsafe string LastError
        {
            [Android.Runtime.Register("GetLastError", "()Ljava/lang/String;", "GetGetLastErrorHandler")]
            get
            {
                Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("GetLastError.()Ljava/lang/String;", this, null);
                return Android.Runtime.JNIEnv.GetString(result.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        private static System.Delegate GetGetReaderCallbackStateHandler()
        {
            if (cb_GetReaderCallbackState == null)
            {
                cb_GetReaderCallbackState = Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_GetReaderCallbackState));
            }
            return cb_GetReaderCallbackState;
        }

        /// <summary>
        /// Links Java's GetReaderCallbackState to a managed override of ReaderCallbackState.
        /// </summary>
        private static bool n_GetReaderCallbackState(nint jnienv, nint native__this)
        {
            ReaderManagerAPI instance = Java.Lang.Object.GetObject<ReaderManagerAPI>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return instance.ReaderCallbackState;
        }

        public virtual unsafe bool ReaderCallbackState
        {
            [Android.Runtime.Register("GetReaderCallbackState", "()Z", "GetGetReaderCallbackStateHandler")]
            get
            {
                // Same dispatch rule as Active: the choice of virtual or non-virtual call comes
                // from the instance's type.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("GetReaderCallbackState.()Z", this, null);
            }
        }

        private static System.Delegate GetGetReaderTypeFromServiceHandler()
        {
            if (cb_GetReaderTypeFromService == null)
            {
                cb_GetReaderTypeFromService = Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetReaderTypeFromService));
            }
            return cb_GetReaderTypeFromService;
        }

        private static nint n_GetReaderTypeFromService(nint jnienv, nint native__this)
        {
            ReaderManagerAPI instance = Java.Lang.Object.GetObject<ReaderManagerAPI>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle makes a new local reference to the Java object behind the returned
            // BcReaderType, which is valid as a JNI return value.
            return Android.Runtime.JNIEnv.ToLocalJniHandle(instance.ReaderTypeFromService);
        }

        public virtual unsafe Com.Talvavel.Barcode.Decoder.BcReaderType ReaderTypeFromService
        {
            [Android.Runtime.Register("GetReaderTypeFromService", "()Lcom/talvavel/barcode/decoder/BcReaderType;", "GetGetReaderTypeFromServiceHandler")]
            get
            {
                Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("GetReaderTypeFromService.()Lcom/talvavel/barcode/decoder/BcReaderType;", this, null);
                // BcReaderType is a Java object, not a C# enum, so the result is wrapped as a
                // peer, and a null Java result gives null.
                return Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.BcReaderType>(result.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        private static System.Delegate GetGetScannerVersionHandler()
        {
            if (cb_GetScannerVersion == null)
            {
                cb_GetScannerVersion = Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetScannerVersion));
            }
            return cb_GetScannerVersion;
        }

        private static nint n_GetScannerVersion(nint jnienv, nint native__this)
        {
            ReaderManagerAPI instance = Java.Lang.Object.GetObject<ReaderManagerAPI>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Same return path as the other string getters: the managed override's string becomes
            // a new local Java string.
            return Android.Runtime.JNIEnv.NewString(instance.ScannerVersion);
        }

        public virtual unsafe string ScannerVersion
        {
            [Android.Runtime.Register("GetScannerVersion", "()Ljava/lang/String;", "GetGetScannerVersionHandler")]
            get
            {
                Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("GetScannerVersion.()Ljava/lang/String;", this, null);
                return Android.Runtime.JNIEnv.GetString(result.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// _JniMarshal_PPL_L matches a JNI call with env, this and one object argument that returns
        /// an object, the shape of each symbology getter below.
        /// </summary>
        private static System.Delegate GetGetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler()
        {
            if (cb_GetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ == null)
            {
                cb_GetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ = Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_));
            }
            return cb_GetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
        }

        /// <summary>
        /// Entry point when Java calls GetAustralianPostal on an object whose managed type
        /// overrides it; both the object and its argument are wrapped without taking over their
        /// references.
        /// </summary>
        private static nint n_GetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_(nint jnienv, nint native__this, nint native_p0)
        {
            ReaderManagerAPI instance = Java.Lang.Object.GetObject<ReaderManagerAPI>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            Com.Talvavel.Barcode.Decoderparams.AustralianPostal p0 = Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.AustralianPostal>(native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The ClResult from the managed override goes back to Java as a new local reference.
            return Android.Runtime.JNIEnv.ToLocalJniHandle(instance.GetAustralianPostal(p0));
        }

        /// <summary>
        /// Sends p0's Java handle to the Java GetAustralianPostal and wraps the ClResult it
        /// returns. The Register attribute links this override point to the handler above.
        /// </summary>
        [Android.Runtime.Register("GetAustralianPostal", "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler")]
        public virtual unsafe Com.Talvavel.Barcode.Decoder.ClResult GetAustralianPostal(Com.Talvavel.Barcode.Decoderparams.AustralianPostal p0)
        {
            try
            {
                // One argument slot on the stack matches the single parameter in the JNI
                // signature; stack memory needs no freeing after the call.
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                // A null p0 is passed as a zero handle, which Java receives as null.
                args[0] = new Java.Interop.JniArgumentValue(p0 == null ? System.IntPtr.Zero : p0.Handle);
                Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("GetAustralianPostal.(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)Lcom/talvavel/barcode/decoder/ClResult;", this, args);
                return Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult>(result.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // After p0.Handle is read, nothing else in this method uses p0, so KeepAlive stops
                // the collector from finalizing p0 and freeing its Java reference while Java is
                // still using that handle.
                System.GC.KeepAlive(p0);
            }
        }

        private static System.Delegate GetGetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler()
        {
            if (cb_GetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ == null)
            {
                // Same lazy, cached creation as the other handlers; the one delegate is reused for
                // every later registration.
                cb_GetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ = Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_));
            }
            return cb_GetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
        }

        /// <summary>
        /// Java-to-managed entry for GetAztec, built the same way as the Australian postal path.
        /// </summary>
        private static nint n_GetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_(nint jnienv, nint native__this, nint native_p0)
        {
            ReaderManagerAPI instance = Java.Lang.Object.GetObject<ReaderManagerAPI>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            Com.Talvavel.Barcode.Decoderparams.Aztec p0 = Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.Aztec>(native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.ToLocalJniHandle(instance.GetAztec(p0));
        }

        [Android.Runtime.Register("GetAztec", "(Lcom/talvavel/barcode/decoderparams/Aztec;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler")]
        public virtual unsafe Com.Talvavel.Barcode.Decoder.ClResult GetAztec(Com.Talvavel.Barcode.Decoderparams.Aztec p0)
        {
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(p0 == null ? System.IntPtr.Zero : p0.Handle);
                // The key joins the Java method name with its full JNI signature, so changing
                // either parameter or return type also means changing this string.
                Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("GetAztec.(Lcom/talvavel/barcode/decoderparams/Aztec;)Lcom/talvavel/barcode/decoder/ClResult;", this, args);
                return Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult>(result.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps p0, and so its Java reference, alive until the Java call has returned,
                // whether it returns or throws.
                System.GC.KeepAlive(p0);
            }
        }

        private static System.Delegate GetGetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler()
        {
            if (cb_GetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ == null)
            {
                cb_GetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ = Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_));
            }
            return cb_GetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
        }

        /// <summary>
        /// Java-to-managed entry for GetChinese2Of5; the returned ClResult goes back as a new local
        /// reference.
        /// </summary>
        private static nint n_GetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_(nint jnienv, nint native__this, nint native_p0)
        {
            ReaderManagerAPI instance = Java.Lang.Object.GetObject<ReaderManagerAPI>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            Com.Talvavel.Barcode.Decoderparams.Chinese2Of5 p0 = Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.Chinese2Of5>(native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.ToLocalJniHandle(instance.GetChinese2Of5(p0));
        }

        [Android.Runtime.Register("GetChinese2Of5", "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler")]
        public virtual unsafe Com.Talvavel.Barcode.Decoder.ClResult GetChinese2Of5(Com.Talvavel.Barcode.Decoderparams.Chinese2Of5 p0)
        {
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(p0 == null ? System.IntPtr.Zero : p0.Handle);
                Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("GetChinese2Of5.(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)Lcom/talvavel/barcode/decoder/ClResult;", this, args);
                // The local reference from the call is given to GetObject, which frees it; a null
                // Java result gives null.
                return Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ClResult>(result.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Handler for the Codabar getter, with the same lazy creation and caching as the other
        /// handlers.
        /// </summary>
        private static System.Delegate GetGetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler()
        {
            if (cb_GetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ == null)
            {
                // Builds the delegate on the first request and stores it, so later requests return
                // the cached one.
                cb_GetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ = Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_));
            }
            return cb_GetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
        }
    }
}

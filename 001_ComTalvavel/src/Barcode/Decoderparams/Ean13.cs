/*
 * Ean13 is a managed wrapper around an existing Java class, so each member crosses JNI instead of
 * holding data in C#. Property getters and setters read and write Java instance fields by name and
 * type descriptor. Virtual methods call the Java method through the shared `_members` table. The
 * static `n_` callbacks route Java calls back into managed code, so managed overrides can run. The
 * Parcel constructor, `WriteToParcel`, `ReadFromParcel` and the static `Creator` together let
 * Android store the Java object in a Parcel and rebuild it from one.
 */
using Android.Runtime;
using System;
using Android.OS;
using Java.Interop;
namespace Com.Talvavel.Barcode.Decoderparams
{
    /// <summary>
    /// The Register attribute ties this type to the named Java class. `DoNotGenerateAcw = true`
    /// means no Java wrapper class is generated here, so that Java class must already exist at
    /// runtime.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/talvavel/barcode/decoderparams/Ean13", DoNotGenerateAcw = true)]
    public class Ean13 : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Java.Interop.IJavaPeerable, global::Com.Talvavel.Barcode.Decoderparams.ISymbologyInterface
    {
        /// <summary>
        /// Reads the JNI class handle from `_members`, so it refers to the same Java class that
        /// every field and method lookup in this type uses.
        /// </summary>
        internal static new nint class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get => _members;
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }
        /// <summary>
        /// Wraps a Java reference that already exists instead of creating a new Java object.
        /// `transfer` says whether this wrapper takes ownership of that reference.
        /// </summary>
        protected Ean13(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Holds the JNI callback delegate, cached after it is first built. It stays null until the
        /// runtime asks for the handler.
        /// </summary>
        static Delegate? cb_GetSymbologyType;
#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this method by the name given in the getter's Register attribute when
        /// it binds the Java method to managed code. The first call finds the cache empty and fills
        /// it; later calls reuse that delegate.
        /// </summary>
        static Delegate GetGetSymbologyTypeHandler()
        {
            if (cb_GetSymbologyType is null)
                cb_GetSymbologyType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSymbologyType);
            return cb_GetSymbologyType;
        }

        /// <summary>
        /// Runs when Java calls `GetSymbologyType`. It finds the managed object for `native__this`
        /// without taking ownership, because the Java caller still owns that reference. It reads
        /// the virtual property, so an override in a subclass is used. Then it turns the result
        /// into a local JNI reference that Java receives as the return value.
        /// </summary>
        static IntPtr n_GetSymbologyType(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.Ean13> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SymbologyType);
        }
#pragma warning restore 0169
        public virtual unsafe global::Com.Talvavel.Barcode.Decoder.SymbologyType SymbologyType
        {
            [global::Android.Runtime.RegisterAttribute("GetSymbologyType", "()Lcom/talvavel/barcode/decoder/SymbologyType;", "GetGetSymbologyTypeHandler")]
            get {
                // Calls the Java method virtually. `TransferLocalRef` gives the returned local
                // reference to the wrapper, so no separate delete is needed here.
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.SymbologyType> (_members.InstanceMethods.InvokeVirtualObjectMethod ("GetSymbologyType.()Lcom/talvavel/barcode/decoder/SymbologyType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the `SetIneffective` callback, built lazily like the one above.
        /// </summary>
        static Delegate? cb_SetIneffective;
#pragma warning disable 0169
        static Delegate GetSetIneffectiveHandler()
        {
            if (cb_SetIneffective is null)
                cb_SetIneffective = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_SetIneffective);
            return cb_SetIneffective;
        }

        /// <summary>
        /// Java-to-managed entry point. It looks up the managed object for `native__this` and calls
        /// its virtual `SetIneffective`, so a managed override handles a call that starts in Java.
        /// </summary>
        static void n_SetIneffective(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.Ean13> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetIneffective ();
        }
#pragma warning restore 0169
        [global::Android.Runtime.RegisterAttribute("SetIneffective", "()V", "GetSetIneffectiveHandler")]
        public unsafe virtual void SetIneffective()
        {
            // The key "SetIneffective.()V" must match the Java method's name and signature
            // exactly. If it does not, the method lookup fails at runtime when this is called.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("SetIneffective.()V", this, null);
        }

        static Delegate? cb_describeContents;
#pragma warning disable 0169
        static Delegate GetDescribeContentsHandler()
        {
            if (cb_describeContents is null)
                cb_describeContents = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_DescribeContents);
            return cb_describeContents;
        }

        /// <summary>
        /// Passes the managed `DescribeContents` result straight back to Java as an int.
        /// </summary>
        static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.Ean13> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DescribeContents ();
        }
#pragma warning restore 0169
        [global::Android.Runtime.RegisterAttribute("describeContents", "()I", "GetDescribeContentsHandler")]
        public unsafe virtual int DescribeContents()
        {
            // Returns whatever int the Java `describeContents` method computes. This wrapper does
            // not change it.
            return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
        }

        static Delegate? cb_readFromParcel_Landroid_os_Parcel_;
#pragma warning disable 0169
        static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler()
        {
            if (cb_readFromParcel_Landroid_os_Parcel_ is null)
                cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ReadFromParcel_Landroid_os_Parcel_);
            return cb_readFromParcel_Landroid_os_Parcel_;
        }

        /// <summary>
        /// Java-to-managed entry point for `readFromParcel`. The parcel is wrapped with
        /// `DoNotTransfer` because the Java caller keeps ownership, and it may be null.
        /// </summary>
        static void n_ReadFromParcel_Landroid_os_Parcel_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Talvavel.Barcode.Decoderparams.Ean13 __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.Ean13> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ReadFromParcel (p0);
        }
#pragma warning restore 0169
        [global::Android.Runtime.RegisterAttribute("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
        public unsafe virtual void ReadFromParcel(global::Android.OS.Parcel? p0)
        {
            try {
                // Room for exactly one JNI argument. A null parcel is sent as `IntPtr.Zero`, which
                // Java receives as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("readFromParcel.(Landroid/os/Parcel;)V", this, __args);
            } finally {
                // Keeps the parcel wrapper reachable until the Java call returns. Otherwise the
                // garbage collector could finalize it while its raw handle is still being passed.
                global::System.GC.KeepAlive (p0);
            }
        }

        static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I is null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_WriteToParcel_Landroid_os_Parcel_I);
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Rebuilds both Java arguments as managed values before calling the virtual
        /// `WriteToParcel`, so an override sees typed flags and not a raw int.
        /// </summary>
        static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
        {
            Com.Talvavel.Barcode.Decoderparams.Ean13 __this = global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoderparams.Ean13> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The raw int is cast to the enum without any check, so flag bits unknown to the enum
            // pass through unchanged.
            global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
            __this.WriteToParcel (p0, p1);
        }
#pragma warning restore 0169
        [global::Android.Runtime.RegisterAttribute("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public unsafe virtual void WriteToParcel(global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
        {
            try {
                // Two JNI arguments, the parcel handle and then the flags, in the same order as
                // the signature "(Landroid/os/Parcel;I)V".
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The flags go back to Java as the plain int value of the enum.
                __args [1] = new JniArgumentValue ((int) p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
            } finally {
                // Keeps the parcel alive across the JNI call, as in `ReadFromParcel`.
                global::System.GC.KeepAlive (p0);
            }
        }

        [global::Android.Runtime.Register ("addon2")]
        public global::Com.Talvavel.Barcode.Decoder.AddonsType Addon2 {
            get {
                // Reads the Java instance field `addon2`, looked up by name and type descriptor.
                // The wrapper takes over the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.AddonsType> (_members.InstanceFields.GetObjectValue ("addon2.Lcom/talvavel/barcode/decoder/AddonsType;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Makes a temporary local reference to `value` for the field write. The finally
                // block deletes it even if `SetValue` throws, so local references do not pile up;
                // the Java field keeps its own reference to the object.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("addon2.Lcom/talvavel/barcode/decoder/AddonsType;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("addon5")]
        public global::Com.Talvavel.Barcode.Decoder.AddonsType Addon5 {
            get {
                // Reads and writes the Java field `addon5` the same way as `Addon2`. The
                // descriptor names the `AddonsType` class.
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.AddonsType> (_members.InstanceFields.GetObjectValue ("addon5.Lcom/talvavel/barcode/decoder/AddonsType;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("addon5.Lcom/talvavel/barcode/decoder/AddonsType;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("booklandISBNFormat")]
        public global::Com.Talvavel.Barcode.Decoder.ISBNFormat BooklandISBNFormat {
            get {
                // Maps the Java field `booklandISBNFormat`, whose descriptor type is `ISBNFormat`
                // and not `Enable_State`.
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ISBNFormat> (_members.InstanceFields.GetObjectValue ("booklandISBNFormat.Lcom/talvavel/barcode/decoder/ISBNFormat;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Same temporary local reference as the other setters, deleted in finally after
                // the write.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("booklandISBNFormat.Lcom/talvavel/barcode/decoder/ISBNFormat;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("convertToISBN")]
        public global::Com.Talvavel.Barcode.Decoder.Enable_State ConvertToISBN {
            get {
                // Reads and writes the `convertToISBN` field, typed by the `Enable_State`
                // descriptor.
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (_members.InstanceFields.GetObjectValue ("convertToISBN.Lcom/talvavel/barcode/decoder/Enable_State;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("convertToISBN.Lcom/talvavel/barcode/decoder/Enable_State;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("convertToISSN")]
        public global::Com.Talvavel.Barcode.Decoder.Enable_State ConvertToISSN {
            get {
                // Reads and writes the `convertToISSN` field with the same `Enable_State`
                // descriptor pattern.
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (_members.InstanceFields.GetObjectValue ("convertToISSN.Lcom/talvavel/barcode/decoder/Enable_State;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("convertToISSN.Lcom/talvavel/barcode/decoder/Enable_State;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("enable")]
        public global::Com.Talvavel.Barcode.Decoder.Enable_State Enable {
            get {
                // Maps the Java field `enable`. Like every field property here, it reads the Java
                // object on each access, so there is no managed copy to keep in sync.
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (_members.InstanceFields.GetObjectValue ("enable.Lcom/talvavel/barcode/decoder/Enable_State;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("enable.Lcom/talvavel/barcode/decoder/Enable_State;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("transmitCheckDigit")]
        public global::Com.Talvavel.Barcode.Decoder.Enable_State TransmitCheckDigit {
            get {
                // Reads and writes the `transmitCheckDigit` field. A descriptor that does not
                // match the Java field's declared type would make the field lookup fail.
                return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Enable_State> (_members.InstanceFields.GetObjectValue ("transmitCheckDigit.Lcom/talvavel/barcode/decoder/Enable_State;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("transmitCheckDigit.Lcom/talvavel/barcode/decoder/Enable_State;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("CREATOR")]
        public static global::Android.OS.IParcelableCreator? Creator {
            get {
                // The key joins the static field name and its descriptor; the Java class must
                // declare `CREATOR` as `Parcelable$Creator` for the lookup to work.
                const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                // Reads the static `CREATOR` field each time the property is read and wraps it as
                // an `IParcelableCreator`, taking over the local reference.
                return global::Java.Lang.Object.GetObject<Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
        public unsafe Ean13(global::Android.OS.Parcel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle here means this managed object is already bound to a Java object,
            // so creating a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null parcel is passed to the Java constructor as `IntPtr.Zero`.
                __args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // `GetType()` passes the runtime type, so a subclass gets a Java object for its
                // own type and not plain Ean13.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
                // Binds the new Java object to this wrapper before the constructor step finishes,
                // and takes ownership of the local reference.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction with the same signature and arguments, after `SetHandle`,
                // so the managed peer can already be found during that step.
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
            } finally {
                // Keeps the parcel alive until Java construction has finished.
                global::System.GC.KeepAlive (p0);
            }
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe Ean13() : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Same create-bind-finish order as the Parcel constructor, with no arguments for the
            // "()V" constructor.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// The member table every lookup in this class goes through, bound to the Java class name
        /// and this managed type. Being static readonly, it is set before any member that uses it
        /// can run.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoderparams/Ean13", typeof (global::Com.Talvavel.Barcode.Decoderparams.Ean13));
    }
}

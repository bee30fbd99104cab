/*
 * Exposes a Java barcode-reader manager object to managed code through JNI. Each property or
 * method looks up a Java method by name and JNI signature in the shared static _members table,
 * invokes it on the Java peer, and converts the reply into a .NET string, a bool or a managed
 * wrapper. An instance comes from the static InitInstance with an Android Context; the Get_ and
 * Set_ pairs then exchange parameter objects and answer with a ClResult wrapper. For every
 * overridable member a static connector builds and caches a delegate to an n_ callback, so Java
 * calls on an instance backed by a managed subclass reach the managed override. Object arguments
 * cross as raw handles and are held alive with GC.KeepAlive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode {
	/// <summary>
	/// Binds this managed type to the JNI class name given here. DoNotGenerateAcw=true tells the
	/// build not to produce an Android Callable Wrapper Java class for it, because the Java class
	/// already exists and is only being wrapped.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvavel/barcode/ReaderManager", DoNotGenerateAcw=true)]
	public class ReaderManager : global::Java.Lang.Object {
		/// <summary>
		/// Reads the Java GetActive method, whose JNI signature ()Z means no arguments and a
		/// boolean result. The bool comes back by value, so there is no reference to free or
		/// convert.
		/// </summary>
		public virtual unsafe bool Active {
			[Register ("GetActive", "()Z", "GetGetActiveHandler")]
			get {
				// The "Name.signature" key is how _members finds the Java method; the method ID is
				// resolved on first use and reused afterwards, so the name and signature must
				// match the Java class exactly or the lookup fails at run time.
				const string __id = "GetActive.()Z";
				try {
					// InvokeVirtual picks the dispatch from the runtime type: on a plain
					// ReaderManager it makes a normal virtual call, while on a managed subclass it
					// calls the Java implementation nonvirtually. Without that switch, a subclass
					// override that calls base.Active would be sent back into its own override. No
					// argument array is needed, so null is passed.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Calls Java GetBarcodeAPIVersion, signature ()Ljava/lang/String;, and turns the returned
		/// Java string into a .NET string.
		/// </summary>
		public virtual unsafe string? BarcodeAPIVersion {
			[Register ("GetBarcodeAPIVersion", "()Ljava/lang/String;", "GetGetBarcodeAPIVersionHandler")]
			get {
				const string __id = "GetBarcodeAPIVersion.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString with TransferLocalRef copies the characters into a managed string
					// and takes over the local reference returned by the call, so it is released
					// here rather than left to pile up in the JNI frame.
					return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Each read makes a new Java call; nothing is cached on the managed side, so two reads can
		/// give different text if the Java side changed in between.
		/// </summary>
		public virtual unsafe string? LastError {
			[Register ("GetLastError", "()Ljava/lang/String;", "GetGetLastErrorHandler")]
			get {
				const string __id = "GetLastError.()Ljava/lang/String;";
				try {
					// Same string path as BarcodeAPIVersion: an object call returning a local
					// reference, then a copy into a .NET string.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Calls Java GetReaderCallbackStatus with signature ()Z and hands the boolean back
		/// unchanged.
		/// </summary>
		public virtual unsafe bool ReaderCallbackStatus {
			[Register ("GetReaderCallbackStatus", "()Z", "GetGetReaderCallbackStatusHandler")]
			get {
				const string __id = "GetReaderCallbackStatus.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Calls Java GetReaderType and wraps the returned Java object as a BcReaderType.
		/// </summary>
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.BcReaderType? ReaderType {
			[Register ("GetReaderType", "()Lcom/talvavel/barcode/decoder/BcReaderType;", "GetGetReaderTypeHandler")]
			get {
				const string __id = "GetReaderType.()Lcom/talvavel/barcode/decoder/BcReaderType;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject reuses the managed peer already registered for that Java object
					// when there is one. Otherwise it builds a new wrapper through the type's
					// handle constructor, and TransferLocalRef gives that wrapper the local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcReaderType> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Calls Java GetScannerVersion and returns the text as a .NET string through the same
		/// GetString path as the other string properties.
		/// </summary>
		public virtual unsafe string? ScannerVersion {
			[Register ("GetScannerVersion", "()Ljava/lang/String;", "GetGetScannerVersionHandler")]
			get {
				const string __id = "GetScannerVersion.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The constructor is registered with an empty connector because Java code cannot override
		/// a constructor, so no callback delegate is needed.
		/// </summary>
		[Register (".ctor", "()V", "")]
		unsafe protected ReaderManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the peer was attached to an existing Java object before
			// this body ran. Returning early keeps a second Java object from being created for the
			// same managed instance.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// StartCreateInstance uses GetType(), not typeof(ReaderManager). A managed
				// subclass therefore gets an instance of its own Java counterpart. The call
				// allocates the Java object with the ()V constructor signature and returns a local
				// reference.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is stored before FinishCreateInstance runs the Java constructor. Any
				// callback that the constructor triggers can then map the Java object back to this
				// managed peer. TransferLocalRef makes this wrapper the owner of the reference.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated above, completing
				// the two-step create.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for the Active callback. It stays null until the connector first
		/// runs and is reused for every later registration.
		/// </summary>
		static Delegate? cb_GetActive;
#pragma warning disable 0169
		static Delegate GetGetActiveHandler ()
		{
			if (cb_GetActive == null)
				cb_GetActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetActive);
			return cb_GetActive;
		}

		/// <summary>
		/// Entry point when Java calls GetActive on an object whose managed peer overrides Active.
		/// It finds the managed instance and reads the virtual property so the override runs.
		/// </summary>
		static bool n_GetActive (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling JNI frame; the wrapper
			// must not take or free it. The ! only silences the nullability warning.
			global::Com.Talvavel.Barcode.ReaderManager __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Active;
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the BarcodeAPIVersion callback, filled on first connector call.
		/// </summary>
		static Delegate? cb_GetBarcodeAPIVersion;
#pragma warning disable 0169
		/// <summary>
		/// Connector for BarcodeAPIVersion overrides, called by name at native registration.
		/// </summary>
		static Delegate GetGetBarcodeAPIVersionHandler ()
		{
			if (cb_GetBarcodeAPIVersion == null)
				cb_GetBarcodeAPIVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBarcodeAPIVersion);
			return cb_GetBarcodeAPIVersion;
		}

		/// <summary>
		/// Java-to-managed callback for GetBarcodeAPIVersion; its IntPtr result is a Java string
		/// reference handed back to the caller.
		/// </summary>
		static IntPtr n_GetBarcodeAPIVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvavel.Barcode.ReaderManager __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.BarcodeAPIVersion;
			// NewString creates a fresh Java string from the managed result as a local reference.
			// The Java caller then owns that reference as its return value.
			return Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the LastError callback.
		/// </summary>
		static Delegate? cb_GetLastError;
#pragma warning disable 0169
		/// <summary>
		/// Connector for LastError overrides, reached by name.
		/// </summary>
		static Delegate GetGetLastErrorHandler ()
		{
			if (cb_GetLastError == null)
				cb_GetLastError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastError);
			return cb_GetLastError;
		}

		/// <summary>
		/// Routes a Java GetLastError call to the managed LastError property, which may be
		/// overridden.
		/// </summary>
		static IntPtr n_GetLastError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvavel.Barcode.ReaderManager __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.LastError;
			// Converts the managed string back into a new Java string for the Java caller.
			return Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the ReaderCallbackStatus callback.
		/// </summary>
		static Delegate? cb_GetReaderCallbackStatus;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ReaderCallbackStatus overrides.
		/// </summary>
		static Delegate GetGetReaderCallbackStatusHandler ()
		{
			if (cb_GetReaderCallbackStatus == null)
				cb_GetReaderCallbackStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetReaderCallbackStatus);
			return cb_GetReaderCallbackStatus;
		}

		/// <summary>
		/// Routes Java GetReaderCallbackStatus to the managed property; the bool crosses JNI by
		/// value.
		/// </summary>
		static bool n_GetReaderCallbackStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvavel.Barcode.ReaderManager __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.ReaderCallbackStatus;
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the ReaderType callback.
		/// </summary>
		static Delegate? cb_GetReaderType;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ReaderType overrides.
		/// </summary>
		static Delegate GetGetReaderTypeHandler ()
		{
			if (cb_GetReaderType == null)
				cb_GetReaderType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReaderType);
			return cb_GetReaderType;
		}

		/// <summary>
		/// Routes Java GetReaderType to the managed ReaderType property.
		/// </summary>
		static IntPtr n_GetReaderType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvavel.Barcode.ReaderManager __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoder.BcReaderType? __ret = __this.ReaderType;
			// ToLocalJniHandle gives Java a new local reference to the wrapper's Java object. The
			// reference that the wrapper itself holds stays owned by the wrapper.
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the ScannerVersion callback.
		/// </summary>
		static Delegate? cb_GetScannerVersion;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ScannerVersion overrides.
		/// </summary>
		static Delegate GetGetScannerVersionHandler ()
		{
			if (cb_GetScannerVersion == null)
				cb_GetScannerVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScannerVersion);
			return cb_GetScannerVersion;
		}

		/// <summary>
		/// Routes Java GetScannerVersion to the managed property and returns the text as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetScannerVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvavel.Barcode.ReaderManager __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.ScannerVersion;
			return Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposed as a method rather than a property, but it follows the same string path: it
		/// calls Java Get_BarcodeServiceVer and copies the result into a .NET string.
		/// </summary>
		[Register ("Get_BarcodeServiceVer", "()Ljava/lang/String;", "GetGet_BarcodeServiceVerHandler")]
		public virtual unsafe string? Get_BarcodeServiceVer ()
		{
			const string __id = "Get_BarcodeServiceVer.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Get_BarcodeServiceVer callback.
		/// </summary>
		static Delegate? cb_Get_BarcodeServiceVer;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Get_BarcodeServiceVer overrides.
		/// </summary>
		static Delegate GetGet_BarcodeServiceVerHandler ()
		{
			if (cb_Get_BarcodeServiceVer == null)
				cb_Get_BarcodeServiceVer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Get_BarcodeServiceVer);
			return cb_Get_BarcodeServiceVer;
		}

		/// <summary>
		/// Routes a Java Get_BarcodeServiceVer call to the managed virtual method.
		/// </summary>
		static IntPtr n_Get_BarcodeServiceVer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvavel.Barcode.ReaderManager __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.Get_BarcodeServiceVer ();
			return Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a Decoders object to Java Get_Decoders_Status and wraps the ClResult it returns.
		/// What the Java side reads from or writes into p0 is decided there.
		/// </summary>
		[Register ("Get_Decoders_Status", "(Lcom/talvavel/barcode/decoder/Decoders;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGet_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult? Get_Decoders_Status (global::Com.Talvavel.Barcode.Decoder.Decoders? p0)
		{
			const string __id = "Get_Decoders_Status.(Lcom/talvavel/barcode/decoder/Decoders;)Lcom/talvavel/barcode/decoder/ClResult;";
			try {
				// A one-slot argument array on the stack holds the single JNI argument. It lives
				// only for this call, so it needs no cleanup.
				var __p0 = stackalloc JniArgumentValue [1];
				// A null p0 is passed as IntPtr.Zero, which Java receives as null. Otherwise the
				// raw handle of the wrapper is passed.
				__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __p0);
				// Wraps the returned ClResult. The wrapper takes the local reference, so the
				// caller gets an owned managed object.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the raw handle crossed into Java. KeepAlive stops the collector from
				// finalizing p0, and so releasing its handle, before the Java call has finished
				// with it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Get_Decoders_Status callback.
		/// </summary>
		static Delegate? cb_Get_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Get_Decoders_Status overrides; its delegate takes three IntPtr arguments
		/// and returns one.
		/// </summary>
		static Delegate GetGet_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_Handler ()
		{
			if (cb_Get_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_ == null)
				cb_Get_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_);
			return cb_Get_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_;
		}

		/// <summary>
		/// Java-to-managed path for Get_Decoders_Status. It wraps both the target and the argument,
		/// then calls the virtual method.
		/// </summary>
		static IntPtr n_Get_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcode.ReaderManager __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is wrapped with DoNotTransfer because the JNI frame owns it. The ! only
			// silences the warning, so p0 can still be null when Java passed null.
			global::Com.Talvavel.Barcode.Decoder.Decoders? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Decoders> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoder.ClResult? __ret = __this.Get_Decoders_Status (p0);
			// Returns a new local reference to the ClResult's Java object for the Java caller.
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a NotificationParams object to Java Get_NotificationParams and wraps the
		/// ClResult. Null p0 becomes a Java null.
		/// </summary>
		[Register ("Get_NotificationParams", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGet_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult? Get_NotificationParams (global::Com.Talvavel.Barcode.Decoderparams.NotificationParams? p0)
		{
			const string __id = "Get_NotificationParams.(Lcom/talvavel/barcode/decoderparams/NotificationParams;)Lcom/talvavel/barcode/decoder/ClResult;";
			try {
				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __p0);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the argument wrapper alive until the JNI call that uses its raw handle has
				// returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Get_NotificationParams callback.
		/// </summary>
		static Delegate? cb_Get_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Get_NotificationParams overrides.
		/// </summary>
		static Delegate GetGet_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler ()
		{
			if (cb_Get_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ == null)
				cb_Get_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_);
			return cb_Get_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
		}

		/// <summary>
		/// Wraps the Java target and the NotificationParams argument without taking ownership, then
		/// calls the managed method.
		/// </summary>
		static IntPtr n_Get_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcode.ReaderManager __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.NotificationParams? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.NotificationParams> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoder.ClResult? __ret = __this.Get_NotificationParams (p0);
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a ReaderOutputConfiguration to Java Get_ReaderOutputConfiguration and wraps the
		/// ClResult reply.
		/// </summary>
		[Register ("Get_ReaderOutputConfiguration", "(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGet_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult? Get_ReaderOutputConfiguration (global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration? p0)
		{
			const string __id = "Get_ReaderOutputConfiguration.(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)Lcom/talvavel/barcode/decoder/ClResult;";
			try {
				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __p0);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the argument wrapper alive across the JNI call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Get_ReaderOutputConfiguration callback.
		/// </summary>
		static Delegate? cb_Get_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Get_ReaderOutputConfiguration overrides.
		/// </summary>
		static Delegate GetGet_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler ()
		{
			if (cb_Get_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ == null)
				cb_Get_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_);
			return cb_Get_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
		}

		/// <summary>
		/// Routes a Java Get_ReaderOutputConfiguration call to the managed method and returns the
		/// ClResult as a local reference.
		/// </summary>
		static IntPtr n_Get_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcode.ReaderManager __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoder.ClResult? __ret = __this.Get_ReaderOutputConfiguration (p0);
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes an ISymbologyInterface rather than a class, but the Java signature expects a
		/// SymbologyInterface object reference.
		/// </summary>
		[Register ("Get_Symbology", "(Lcom/talvavel/barcode/decoderparams/SymbologyInterface;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGet_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult? Get_Symbology (global::Com.Talvavel.Barcode.Decoderparams.ISymbologyInterface? p0)
		{
			const string __id = "Get_Symbology.(Lcom/talvavel/barcode/decoderparams/SymbologyInterface;)Lcom/talvavel/barcode/decoder/ClResult;";
			try {
				var __p0 = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object is required to reach Handle. A non-null p0 whose
				// implementation does not derive from Java.Lang.Object throws InvalidCastException
				// here, before any Java call is made.
				__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __p0);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the interface implementation alive until Java returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Get_Symbology callback.
		/// </summary>
		static Delegate? cb_Get_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Get_Symbology overrides.
		/// </summary>
		static Delegate GetGet_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_Handler ()
		{
			if (cb_Get_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_ == null)
				cb_Get_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_);
			return cb_Get_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_;
		}

		/// <summary>
		/// Routes Java Get_Symbology to the managed method, wrapping the incoming Java object as
		/// ISymbologyInterface.
		/// </summary>
		static IntPtr n_Get_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcode.ReaderManager __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.ISymbologyInterface? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.ISymbologyInterface> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoder.ClResult? __ret = __this.Get_Symbology (p0);
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a UserPreference object to Java Get_UserPreferences and wraps the ClResult reply.
		/// </summary>
		[Register ("Get_UserPreferences", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGet_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult? Get_UserPreferences (global::Com.Talvavel.Barcode.Decoderparams.UserPreference? p0)
		{
			const string __id = "Get_UserPreferences.(Lcom/talvavel/barcode/decoderparams/UserPreference;)Lcom/talvavel/barcode/decoder/ClResult;";
			try {
				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __p0);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the argument wrapper alive across the JNI call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Get_UserPreferences callback.
		/// </summary>
		static Delegate? cb_Get_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Get_UserPreferences overrides.
		/// </summary>
		static Delegate GetGet_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler ()
		{
			if (cb_Get_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ == null)
				cb_Get_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_);
			return cb_Get_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		}

		/// <summary>
		/// Routes Java Get_UserPreferences to the managed virtual method.
		/// </summary>
		static IntPtr n_Get_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcode.ReaderManager __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.UserPreference? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UserPreference> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoder.ClResult? __ret = __this.Get_UserPreferences (p0);
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static entry point that hands the Java method an Android Context and returns the
		/// ReaderManager it produces. The connector is empty because static methods cannot be
		/// overridden.
		/// </summary>
		[Register ("InitInstance", "(Landroid/content/Context;)Lcom/talvavel/barcode/ReaderManager;", "")]
		public static unsafe global::Com.Talvavel.Barcode.ReaderManager? InitInstance (global::Android.Content.Context? p0)
		{
			const string __id = "InitInstance.(Landroid/content/Context;)Lcom/talvavel/barcode/ReaderManager;";
			try {
				var __p0 = stackalloc JniArgumentValue [1];
				// A null Context is passed as Java null; whether the Java side accepts it is
				// decided there.
				__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StaticMethods calls the method on the Java class itself, so no instance handle
				// is involved.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __p0);
				// When the Java object already has a managed peer, that peer is returned.
				// Otherwise a new wrapper is built through the protected handle constructor.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the Context wrapper alive until the static call returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Release callback. It sits above Release itself, and the order of
		/// members has no effect in C#.
		/// </summary>
		static Delegate? cb_Release;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Release overrides, named in Release's Register attribute below.
		/// </summary>
		static Delegate GetReleaseHandler ()
		{
			if (cb_Release == null)
				cb_Release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_Release;
		}

		/// <summary>
		/// Routes a Java Release call to the managed virtual Release; there is no return value to
		/// convert.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvavel.Barcode.ReaderManager __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Release ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java Release with signature ()V, meaning no arguments and no result. Nothing
		/// comes back, so nothing is converted or freed afterwards.
		/// </summary>
		[Register ("Release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			const string __id = "Release.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Calls Java ResetReaderToDefault and wraps the ClResult it returns.
		/// </summary>
		[Register ("ResetReaderToDefault", "()Lcom/talvavel/barcode/decoder/ClResult;", "GetResetReaderToDefaultHandler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult? ResetReaderToDefault ()
		{
			const string __id = "ResetReaderToDefault.()Lcom/talvavel/barcode/decoder/ClResult;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the ResetReaderToDefault callback.
		/// </summary>
		static Delegate? cb_ResetReaderToDefault;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ResetReaderToDefault overrides.
		/// </summary>
		static Delegate GetResetReaderToDefaultHandler ()
		{
			if (cb_ResetReaderToDefault == null)
				cb_ResetReaderToDefault = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ResetReaderToDefault);
			return cb_ResetReaderToDefault;
		}

		/// <summary>
		/// Routes a Java ResetReaderToDefault call to the managed method and returns the result as
		/// a local reference.
		/// </summary>
		static IntPtr n_ResetReaderToDefault (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvavel.Barcode.ReaderManager __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoder.ClResult? __ret = __this.ResetReaderToDefault ();
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a boolean to Java SetActive and wraps the ClResult reply. The flag travels by
		/// value inside JniArgumentValue. With no object argument there is no handle to hold alive,
		/// which is why this method has no KeepAlive.
		/// </summary>
		[Register ("SetActive", "(Z)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetActive_ZHandler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult? SetActive (bool p0)
		{
			const string __id = "SetActive.(Z)Lcom/talvavel/barcode/decoder/ClResult;";
			var __p0 = stackalloc JniArgumentValue [1];
			__p0 [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __p0);
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the SetActive callback.
		/// </summary>
		static Delegate? cb_SetActive_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetActive overrides; its delegate takes a bool after the two pointers and
		/// returns an IntPtr.
		/// </summary>
		static Delegate GetSetActive_ZHandler ()
		{
			if (cb_SetActive_Z == null)
				cb_SetActive_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetActive_Z);
			return cb_SetActive_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a C# bool, so it goes straight to the managed SetActive with
		/// no wrapping.
		/// </summary>
		static IntPtr n_SetActive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Talvavel.Barcode.ReaderManager __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoder.ClResult? __ret = __this.SetActive (p0);
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands an IReaderCallback to Java SetReaderCallback. A non-null implementation must
		/// derive from Java.Lang.Object, or the cast below throws InvalidCastException before the
		/// call. Null is sent as Java null.
		/// </summary>
		[Register ("SetReaderCallback", "(Lcom/talvavel/barcodebase/ReaderCallback;)V", "GetSetReaderCallback_Lcom_talvavel_barcodebase_ReaderCallback_Handler")]
		public virtual unsafe void SetReaderCallback (global::Com.Talvavel.Barcodebase.IReaderCallback? p0)
		{
			const string __id = "SetReaderCallback.(Lcom/talvavel/barcodebase/ReaderCallback;)V";
			try {
				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __p0);
			} finally {
				// KeepAlive covers only this call. Any longer hold on the callback by Java is a
				// matter for the Java side.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the SetReaderCallback callback.
		/// </summary>
		static Delegate? cb_SetReaderCallback_Lcom_talvavel_barcodebase_ReaderCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetReaderCallback overrides.
		/// </summary>
		static Delegate GetSetReaderCallback_Lcom_talvavel_barcodebase_ReaderCallback_Handler ()
		{
			if (cb_SetReaderCallback_Lcom_talvavel_barcodebase_ReaderCallback_ == null)
				cb_SetReaderCallback_Lcom_talvavel_barcodebase_ReaderCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetReaderCallback_Lcom_talvavel_barcodebase_ReaderCallback_);
			return cb_SetReaderCallback_Lcom_talvavel_barcodebase_ReaderCallback_;
		}

		/// <summary>
		/// Routes Java SetReaderCallback to the managed method, wrapping the callback argument as
		/// IReaderCallback without taking ownership.
		/// </summary>
		static void n_SetReaderCallback_Lcom_talvavel_barcodebase_ReaderCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcode.ReaderManager __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcodebase.IReaderCallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IReaderCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetReaderCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a Decoders object to Java Set_Decoders_Status and wraps the ClResult. It is the
		/// write side of Get_Decoders_Status and takes the same argument type.
		/// </summary>
		[Register ("Set_Decoders_Status", "(Lcom/talvavel/barcode/decoder/Decoders;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSet_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult? Set_Decoders_Status (global::Com.Talvavel.Barcode.Decoder.Decoders? p0)
		{
			const string __id = "Set_Decoders_Status.(Lcom/talvavel/barcode/decoder/Decoders;)Lcom/talvavel/barcode/decoder/ClResult;";
			try {
				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __p0);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the argument wrapper alive across the JNI call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Set_Decoders_Status callback.
		/// </summary>
		static Delegate? cb_Set_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Set_Decoders_Status overrides.
		/// </summary>
		static Delegate GetSet_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_Handler ()
		{
			if (cb_Set_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_ == null)
				cb_Set_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Set_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_);
			return cb_Set_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_;
		}

		/// <summary>
		/// Routes Java Set_Decoders_Status to the managed virtual method.
		/// </summary>
		static IntPtr n_Set_Decoders_Status_Lcom_talvavel_barcode_decoder_Decoders_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcode.ReaderManager __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoder.Decoders? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Decoders> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoder.ClResult? __ret = __this.Set_Decoders_Status (p0);
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a NotificationParams object to Java Set_NotificationParams and wraps the ClResult
		/// reply.
		/// </summary>
		[Register ("Set_NotificationParams", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSet_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult? Set_NotificationParams (global::Com.Talvavel.Barcode.Decoderparams.NotificationParams? p0)
		{
			const string __id = "Set_NotificationParams.(Lcom/talvavel/barcode/decoderparams/NotificationParams;)Lcom/talvavel/barcode/decoder/ClResult;";
			try {
				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __p0);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the argument wrapper alive across the JNI call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Set_NotificationParams callback.
		/// </summary>
		static Delegate? cb_Set_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Set_NotificationParams overrides.
		/// </summary>
		static Delegate GetSet_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler ()
		{
			if (cb_Set_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ == null)
				cb_Set_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Set_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_);
			return cb_Set_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
		}

		/// <summary>
		/// Routes Java Set_NotificationParams to the managed method.
		/// </summary>
		static IntPtr n_Set_NotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcode.ReaderManager __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.NotificationParams? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.NotificationParams> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoder.ClResult? __ret = __this.Set_NotificationParams (p0);
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a ReaderOutputConfiguration to Java Set_ReaderOutputConfiguration and wraps the
		/// ClResult reply.
		/// </summary>
		[Register ("Set_ReaderOutputConfiguration", "(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSet_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult? Set_ReaderOutputConfiguration (global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration? p0)
		{
			const string __id = "Set_ReaderOutputConfiguration.(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)Lcom/talvavel/barcode/decoder/ClResult;";
			try {
				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __p0);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the argument wrapper alive across the JNI call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Set_ReaderOutputConfiguration callback.
		/// </summary>
		static Delegate? cb_Set_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Set_ReaderOutputConfiguration overrides.
		/// </summary>
		static Delegate GetSet_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler ()
		{
			if (cb_Set_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ == null)
				cb_Set_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Set_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_);
			return cb_Set_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
		}

		/// <summary>
		/// Routes Java Set_ReaderOutputConfiguration to the managed method.
		/// </summary>
		static IntPtr n_Set_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcode.ReaderManager __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoder.ClResult? __ret = __this.Set_ReaderOutputConfiguration (p0);
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends an ISymbologyInterface to Java Set_Symbology. As with Get_Symbology, a non-null
		/// argument must derive from Java.Lang.Object.
		/// </summary>
		[Register ("Set_Symbology", "(Lcom/talvavel/barcode/decoderparams/SymbologyInterface;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSet_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult? Set_Symbology (global::Com.Talvavel.Barcode.Decoderparams.ISymbologyInterface? p0)
		{
			const string __id = "Set_Symbology.(Lcom/talvavel/barcode/decoderparams/SymbologyInterface;)Lcom/talvavel/barcode/decoder/ClResult;";
			try {
				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __p0);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the interface implementation alive across the JNI call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Set_Symbology callback.
		/// </summary>
		static Delegate? cb_Set_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Set_Symbology overrides.
		/// </summary>
		static Delegate GetSet_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_Handler ()
		{
			if (cb_Set_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_ == null)
				cb_Set_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Set_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_);
			return cb_Set_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_;
		}

		/// <summary>
		/// Routes Java Set_Symbology to the managed method.
		/// </summary>
		static IntPtr n_Set_Symbology_Lcom_talvavel_barcode_decoderparams_SymbologyInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcode.ReaderManager __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.ISymbologyInterface? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.ISymbologyInterface> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoder.ClResult? __ret = __this.Set_Symbology (p0);
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a UserPreference object to Java Set_UserPreferences and wraps the ClResult reply.
		/// </summary>
		[Register ("Set_UserPreferences", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSet_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult? Set_UserPreferences (global::Com.Talvavel.Barcode.Decoderparams.UserPreference? p0)
		{
			const string __id = "Set_UserPreferences.(Lcom/talvavel/barcode/decoderparams/UserPreference;)Lcom/talvavel/barcode/decoder/ClResult;";
			try {
				var __p0 = stackalloc JniArgumentValue [1];
				__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __p0);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the argument wrapper alive across the JNI call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Set_UserPreferences callback.
		/// </summary>
		static Delegate? cb_Set_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Set_UserPreferences overrides.
		/// </summary>
		static Delegate GetSet_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler ()
		{
			if (cb_Set_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ == null)
				cb_Set_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Set_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_);
			return cb_Set_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		}

		/// <summary>
		/// Routes Java Set_UserPreferences to the managed method.
		/// </summary>
		static IntPtr n_Set_UserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcode.ReaderManager __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.UserPreference? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UserPreference> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoder.ClResult? __ret = __this.Set_UserPreferences (p0);
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java SoftScanTrigger, which has no arguments and no result. Any outcome has to be
		/// observed some other way than a return value.
		/// </summary>
		[Register ("SoftScanTrigger", "()V", "GetSoftScanTriggerHandler")]
		public virtual unsafe void SoftScanTrigger ()
		{
			const string __id = "SoftScanTrigger.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the SoftScanTrigger callback.
		/// </summary>
		static Delegate? cb_SoftScanTrigger;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SoftScanTrigger overrides.
		/// </summary>
		static Delegate GetSoftScanTriggerHandler ()
		{
			if (cb_SoftScanTrigger == null)
				cb_SoftScanTrigger = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SoftScanTrigger);
			return cb_SoftScanTrigger;
		}

		/// <summary>
		/// Routes a Java SoftScanTrigger call to the managed virtual method.
		/// </summary>
		static void n_SoftScanTrigger (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvavel.Barcode.ReaderManager __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SoftScanTrigger ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java SoftwareTriggerAndGetDataFromKeyboardEmulation, which has no arguments and no
		/// result; the call passes nothing back.
		/// </summary>
		[Register ("SoftwareTriggerAndGetDataFromKeyboardEmulation", "()V", "GetSoftwareTriggerAndGetDataFromKeyboardEmulationHandler")]
		public virtual unsafe void SoftwareTriggerAndGetDataFromKeyboardEmulation ()
		{
			const string __id = "SoftwareTriggerAndGetDataFromKeyboardEmulation.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the SoftwareTriggerAndGetDataFromKeyboardEmulation callback.
		/// </summary>
		static Delegate? cb_SoftwareTriggerAndGetDataFromKeyboardEmulation;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SoftwareTriggerAndGetDataFromKeyboardEmulation overrides.
		/// </summary>
		static Delegate GetSoftwareTriggerAndGetDataFromKeyboardEmulationHandler ()
		{
			if (cb_SoftwareTriggerAndGetDataFromKeyboardEmulation == null)
				cb_SoftwareTriggerAndGetDataFromKeyboardEmulation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SoftwareTriggerAndGetDataFromKeyboardEmulation);
			return cb_SoftwareTriggerAndGetDataFromKeyboardEmulation;
		}

		/// <summary>
		/// Routes the Java call to the managed virtual method of the same name.
		/// </summary>
		static void n_SoftwareTriggerAndGetDataFromKeyboardEmulation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvavel.Barcode.ReaderManager __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SoftwareTriggerAndGetDataFromKeyboardEmulation ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands the base Java.Lang.Object the same static member table used by every call in this
		/// class, so lookups for this type share one cache.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// One table per managed type, keyed by the JNI class name. It holds the Java class
		/// reference and the resolved method IDs that every instance and static call above reuses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/ReaderManager", typeof (ReaderManager));

		/// <summary>
		/// The raw JNI class handle, for other code in this assembly that needs the Java class
		/// itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Java.Lang.Object compares ThresholdClass and ThresholdType with the runtime type to
		/// decide whether a call must dispatch nonvirtually for a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says whether this wrapper takes ownership of
		/// javaReference. GetObject uses this constructor when a returned Java ReaderManager has no
		/// managed peer yet.
		/// </summary>
		protected ReaderManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

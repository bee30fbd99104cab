/*
 * Connects a Java Binder stub and its nested Proxy to managed code through JNI, in both
 * directions. The static n_ methods are entry points that Java calls. Each one looks up the
 * managed peer for the incoming handle, runs the matching managed member, and converts the result
 * back into a JNI value. The Get...Handler methods build those entry points lazily and cache each
 * delegate in a static cb_ field. The Register attribute on a member names its handler, so the
 * runtime can call it when it binds the Java method. Going the other way, the Proxy's properties
 * and methods call Java by passing "name.signature" keys to the shared _members.
 */
using System;
using Android.Runtime;
using Android.OS;
using Java.Interop;

namespace Com.Talvavel.Barcodebase
{
	public abstract partial class BarcodeReaderServiceInterfaceStub : global::Android.OS.Binder, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface
	{

		/// <summary>
		/// Binds this type to the Java class
		/// com/talvavel/barcodebase/IBarcodeReaderServiceInterface$Stub. All method lookups by name
		/// and signature go through these members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcodebase/IBarcodeReaderServiceInterface$Stub", typeof (BarcodeReaderServiceInterfaceStub));

#pragma warning disable 0169
		/// <summary>
		/// JNI entry point for the Java WriteUpcE call. It resolves the stub instance and the UpcE
		/// argument to managed wrappers, then calls the virtual WriteUpcE on the managed side. The
		/// int comes back to Java unchanged. A subclass override of WriteUpcE is what actually runs
		/// here.
		/// </summary>
		static int n_WriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the incoming reference owned by the JNI frame, so the wrapper
			// must not delete it. The null-forgiving operator only silences the compiler: if no
			// peer is found, the next line that dereferences __this throws.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The parameter handle is borrowed in the same way as native__this. It is never
			// released here.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcE> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteUpcE (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that Java's WriteUserPreferenceSettings is bound to, creating it on
		/// the first call only. Because the delegate sits in a static field, it stays reachable for
		/// the life of the type. Every later call returns that same instance.
		/// </summary>
		static Delegate GetWriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler ()
		{
			// The null check is what makes creation lazy. Once the field is set, CreateDelegate is
			// not called again.
			if (cb_WriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ == null)
				cb_WriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_);
			return cb_WriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		}

		/// <summary>
		/// Same marshalling shape as n_WriteUpcE: env and instance handles plus one object handle
		/// in, an int out. The body forwards to the managed WriteUserPreferenceSettings.
		/// </summary>
		static int n_WriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UserPreference> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteUserPreferenceSettings (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached handler for Java's GetLastError. The cast type matches n_GetLastError's shape:
		/// two handles in, one handle out.
		/// </summary>
		static Delegate GetGetLastErrorHandler ()
		{
			if (cb_GetLastError == null)
				cb_GetLastError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastError);
			return cb_GetLastError;
		}

		/// <summary>
		/// Builds a new Java string from the managed LastError. Its handle is returned to Java as
		/// the method result.
		/// </summary>
		static IntPtr n_GetLastError (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.LastError);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached handler for GetReaderActive. The delegate shape returns a bool, matching
		/// n_GetReaderActive.
		/// </summary>
		static Delegate GetGetReaderActiveHandler ()
		{
			if (cb_GetReaderActive == null)
				cb_GetReaderActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetReaderActive);
			return cb_GetReaderActive;
		}

		/// <summary>
		/// Forwards a Java GetReaderActive call to the managed ReaderActive getter on the resolved
		/// stub.
		/// </summary>
		static bool n_GetReaderActive (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReaderActive;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached handler for SetReaderActive. The delegate shape takes one bool after the two
		/// handles and returns nothing.
		/// </summary>
		static Delegate GetSetReaderActive_ZHandler ()
		{
			if (cb_SetReaderActive_Z == null)
				cb_SetReaderActive_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetReaderActive_Z);
			return cb_SetReaderActive_Z;
		}

		/// <summary>
		/// Java's boolean argument arrives as p0 and is assigned straight to the managed
		/// ReaderActive setter.
		/// </summary>
		static void n_SetReaderActive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReaderActive = p0;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached handler for GetReaderCallbackState. It follows the same lazy-create rule as the
		/// other handlers.
		/// </summary>
		static Delegate GetGetReaderCallbackStateHandler ()
		{
			if (cb_GetReaderCallbackState == null)
				cb_GetReaderCallbackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetReaderCallbackState);
			return cb_GetReaderCallbackState;
		}

		/// <summary>
		/// Returns the managed ReaderCallbackState to Java as a boolean.
		/// </summary>
		static bool n_GetReaderCallbackState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReaderCallbackState;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached handler for GetScannerType. The delegate shape returns an int.
		/// </summary>
		static Delegate GetGetScannerTypeHandler ()
		{
			if (cb_GetScannerType == null)
				cb_GetScannerType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScannerType);
			return cb_GetScannerType;
		}

		/// <summary>
		/// Forwards the managed ScannerType value to Java with no conversion.
		/// </summary>
		static int n_GetScannerType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ScannerType;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached handler for GetScannerVersion, a string-returning method.
		/// </summary>
		static Delegate GetGetScannerVersionHandler ()
		{
			if (cb_GetScannerVersion == null)
				cb_GetScannerVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScannerVersion);
			return cb_GetScannerVersion;
		}

		/// <summary>
		/// Wraps the managed ScannerVersion in a new Java string and returns its handle to Java.
		/// </summary>
		static IntPtr n_GetScannerVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ScannerVersion);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached handler for GetServiceVersion.
		/// </summary>
		static Delegate GetGetServiceVersionHandler ()
		{
			if (cb_GetServiceVersion == null)
				cb_GetServiceVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServiceVersion);
			return cb_GetServiceVersion;
		}

		/// <summary>
		/// Same conversion as n_GetScannerVersion, applied to ServiceVersion.
		/// </summary>
		static IntPtr n_GetServiceVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ServiceVersion);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("com/talvavel/barcodebase/IBarcodeReaderServiceInterface$Stub$Proxy", DoNotGenerateAcw=true)]
		public partial class Proxy : global::Java.Lang.Object, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface
		{

			/// <summary>
			/// Delegate cache slots for the Proxy's read, write and control methods. Each slot is
			/// null until its Get...Handler fills it.
			/// </summary>
			static Delegate? cb_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
			static Delegate? cb_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
			static Delegate? cb_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
			static Delegate? cb_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
			static Delegate? cb_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
			static Delegate? cb_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
			static Delegate? cb_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
			static Delegate? cb_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
			static Delegate? cb_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_;
			static Delegate? cb_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
			static Delegate? cb_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
			static Delegate? cb_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
			static Delegate? cb_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
			static Delegate? cb_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
			static Delegate? cb_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
			static Delegate? cb_ReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
			static Delegate? cb_ReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
			static Delegate? cb_ReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
			static Delegate? cb_ReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
			static Delegate? cb_ReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
			static Delegate? cb_ReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
			static Delegate? cb_ReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
			static Delegate? cb_ReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
			static Delegate? cb_ReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
			static Delegate? cb_ReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
			static Delegate? cb_ReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
			static Delegate? cb_ReadNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
			static Delegate? cb_ReadOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
			static Delegate? cb_ReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
			static Delegate? cb_ReadPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_;
			static Delegate? cb_ReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
			static Delegate? cb_ReadTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_;
			static Delegate? cb_ReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
			static Delegate? cb_ReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
			static Delegate? cb_ReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
			static Delegate? cb_ReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
			static Delegate? cb_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
			static Delegate? cb_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
			static Delegate? cb_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
			static Delegate? cb_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
			static Delegate? cb_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
			static Delegate? cb_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_;
			static Delegate? cb_ResetToDefault;
			static Delegate? cb_SetReaderCallback_Z;
			static Delegate? cb_SetSoftwareTriggerBool_Z;
			static Delegate? cb_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
			static Delegate? cb_WriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
			static Delegate? cb_WriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
			static Delegate? cb_WriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
			static Delegate? cb_WriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
			static Delegate? cb_WriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
			static Delegate? cb_WriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
			static Delegate? cb_WriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
			static Delegate? cb_WriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
			static Delegate? cb_WriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
			static Delegate? cb_WriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_;
			static Delegate? cb_WriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
			static Delegate? cb_WriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
			static Delegate? cb_WriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
			static Delegate? cb_WriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
			static Delegate? cb_WriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
			static Delegate? cb_WriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
			static Delegate? cb_WriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
			static Delegate? cb_WriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
			static Delegate? cb_WriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
			static Delegate? cb_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
			static Delegate? cb_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
			static Delegate? cb_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
			static Delegate? cb_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
			static Delegate? cb_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
			static Delegate? cb_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
			static Delegate? cb_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
			static Delegate? cb_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
			static Delegate? cb_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
			static Delegate? cb_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
			static Delegate? cb_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
			static Delegate? cb_WritePlessey_Lcom_talvavel_barcode_decoderparams_Plessey_;
			static Delegate? cb_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
			static Delegate? cb_WriteTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_;
			static Delegate? cb_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
			static Delegate? cb_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
			static Delegate? cb_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
			static Delegate? cb_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
			static Delegate? cb_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
			static Delegate? cb_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
			static Delegate? cb_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
			static Delegate? cb_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
			static Delegate? cb_WriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
			static Delegate? cb_WriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_;
			static Delegate? cb_asBinder;

			/// <summary>
			/// Raw JNI handle of the Java class that _members was built for. It reads the same
			/// handle as ThresholdClass.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the shared _members to the base class. Lookups made through this Proxy
			/// therefore resolve against the class and managed type it names.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle reported to the Java.Lang.Object base. It is taken from the same
			/// _members as class_ref.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with _members. The base class uses it together with
			/// ThresholdClass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference rather than creating a Java object. The transfer
			/// argument tells the base whether this wrapper now owns javaReference.
			/// </summary>
			protected Proxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cache for the getInterfaceDescriptor callback delegate. Like the other cb_ fields,
			/// it is filled on first use.
			/// </summary>
			static Delegate? cb_getInterfaceDescriptor;
#pragma warning disable 0169
			/// <summary>
			/// Builds and caches the handler that Java's getInterfaceDescriptor binds to. It is
			/// created once, then reused.
			/// </summary>
			static Delegate GetGetInterfaceDescriptorHandler ()
			{
				if (cb_getInterfaceDescriptor == null)
					cb_getInterfaceDescriptor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInterfaceDescriptor);
				return cb_getInterfaceDescriptor;
			}

			/// <summary>
			/// Java-to-managed path for getInterfaceDescriptor on a Proxy. It reads the managed
			/// InterfaceDescriptor, and that getter in turn calls back into Java through _members.
			/// </summary>
			static IntPtr n_GetInterfaceDescriptor (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.InterfaceDescriptor);
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls the Java getInterfaceDescriptor on this object through a virtual JNI call. The
			/// string comes back as a local reference.
			/// </summary>
			public virtual unsafe string InterfaceDescriptor {
				[Register ("getInterfaceDescriptor", "()Ljava/lang/String;", "GetGetInterfaceDescriptorHandler")]
				get {
					try {
						// The lookup key is the Java method name, a dot, and its JNI signature. It
						// must match the Java declaration exactly, or the method lookup fails.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getInterfaceDescriptor.()Ljava/lang/String;", this, null);
						// TransferLocalRef gives the returned local reference to GetString, which
						// converts it to a managed string and releases it.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <summary>
			/// Cache slot for the Proxy's own GetLastError handler. It is separate from the stub's
			/// slot.
			/// </summary>
			static Delegate? cb_GetLastError;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates the delegate for Java's GetLastError on a Proxy peer.
			/// </summary>
			static Delegate GetGetLastErrorHandler ()
			{
				if (cb_GetLastError == null)
					cb_GetLastError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastError);
				return cb_GetLastError;
			}

			/// <summary>
			/// Converts the managed LastError into a new Java string for the Java caller.
			/// </summary>
			static IntPtr n_GetLastError (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.LastError);
			}
#pragma warning restore 0169

			/// <summary>
			/// Reads the Java-side GetLastError through a virtual JNI call and copies the result
			/// into a managed string.
			/// </summary>
			public virtual unsafe string LastError {
				[Register ("GetLastError", "()Ljava/lang/String;", "GetGetLastErrorHandler")]
				get {
					try {
						// The key pairs GetLastError with its no-argument, string-returning
						// signature.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("GetLastError.()Ljava/lang/String;", this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <summary>
			/// Cache slot for the Proxy's GetReaderActive handler.
			/// </summary>
			static Delegate? cb_GetReaderActive;
#pragma warning disable 0169
			/// <summary>
			/// Creates the GetReaderActive delegate once and returns the cached one after that.
			/// </summary>
			static Delegate GetGetReaderActiveHandler ()
			{
				if (cb_GetReaderActive == null)
					cb_GetReaderActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetReaderActive);
				return cb_GetReaderActive;
			}

			/// <summary>
			/// Forwards a Java GetReaderActive call to the managed ReaderActive getter on the
			/// Proxy.
			/// </summary>
			static bool n_GetReaderActive (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.ReaderActive;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache slot for the Proxy's SetReaderActive handler.
			/// </summary>
			static Delegate? cb_SetReaderActive_Z;
#pragma warning disable 0169
			/// <summary>
			/// Creates the SetReaderActive delegate once. Its shape takes a bool and returns void.
			/// </summary>
			static Delegate GetSetReaderActive_ZHandler ()
			{
				if (cb_SetReaderActive_Z == null)
					cb_SetReaderActive_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetReaderActive_Z);
				return cb_SetReaderActive_Z;
			}

			/// <summary>
			/// Forwards Java's boolean argument to the managed ReaderActive setter.
			/// </summary>
			static void n_SetReaderActive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.ReaderActive = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Both accessors call Java directly: GetReaderActive for reads and SetReaderActive for
			/// writes. Each accessor's Register attribute names its own handler.
			/// </summary>
			public virtual unsafe bool ReaderActive {
				[Register ("GetReaderActive", "()Z", "GetGetReaderActiveHandler")]
				get {
					try {
						// A boolean virtual call with no arguments, so null is passed for the
						// argument buffer.
						var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("GetReaderActive.()Z", this, null);
						return __rm;
					} finally {
					}
				}
				// The setter maps to the Java void method that takes one boolean.
				[Register ("SetReaderActive", "(Z)V", "GetSetReaderActive_ZHandler")]
				set {
					try {
						// One stack slot for the single boolean argument. It is valid only during
						// this call.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// The managed bool is packed into the slot that Java reads as its boolean
						// parameter.
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod ("SetReaderActive.(Z)V", this, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cache slot for the GetReaderCallbackState handler.
			/// </summary>
			static Delegate? cb_GetReaderCallbackState;
#pragma warning disable 0169
			/// <summary>
			/// Creates the GetReaderCallbackState delegate on first request and reuses it
			/// afterwards.
			/// </summary>
			static Delegate GetGetReaderCallbackStateHandler ()
			{
				if (cb_GetReaderCallbackState == null)
					cb_GetReaderCallbackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetReaderCallbackState);
				return cb_GetReaderCallbackState;
			}

			/// <summary>
			/// Returns the Proxy's managed ReaderCallbackState to the Java caller.
			/// </summary>
			static bool n_GetReaderCallbackState (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.ReaderCallbackState;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only. The value is fetched from Java's GetReaderCallbackState on every access
			/// and never stored in managed code.
			/// </summary>
			public virtual unsafe bool ReaderCallbackState {
				[Register ("GetReaderCallbackState", "()Z", "GetGetReaderCallbackStateHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("GetReaderCallbackState.()Z", this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Cache slot for the GetScannerType handler.
			/// </summary>
			static Delegate? cb_GetScannerType;
#pragma warning disable 0169
			/// <summary>
			/// Creates the GetScannerType delegate once and returns the cached one on later calls.
			/// </summary>
			static Delegate GetGetScannerTypeHandler ()
			{
				if (cb_GetScannerType == null)
					cb_GetScannerType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScannerType);
				return cb_GetScannerType;
			}

			/// <summary>
			/// Passes the managed ScannerType int to Java as is.
			/// </summary>
			static int n_GetScannerType (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.ScannerType;
			}
#pragma warning restore 0169

			/// <summary>
			/// Fetches GetScannerType from Java as a 32-bit int on every read.
			/// </summary>
			public virtual unsafe int ScannerType {
				[Register ("GetScannerType", "()I", "GetGetScannerTypeHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("GetScannerType.()I", this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Cache slot for the GetScannerVersion handler.
			/// </summary>
			static Delegate? cb_GetScannerVersion;
#pragma warning disable 0169
			/// <summary>
			/// Creates the GetScannerVersion delegate lazily.
			/// </summary>
			static Delegate GetGetScannerVersionHandler ()
			{
				if (cb_GetScannerVersion == null)
					cb_GetScannerVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScannerVersion);
				return cb_GetScannerVersion;
			}

			/// <summary>
			/// Converts the managed ScannerVersion into a new Java string for the caller.
			/// </summary>
			static IntPtr n_GetScannerVersion (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.ScannerVersion);
			}
#pragma warning restore 0169

			/// <summary>
			/// Fetches GetScannerVersion from Java. The returned local reference is released once
			/// it has been copied into a managed string.
			/// </summary>
			public virtual unsafe string ScannerVersion {
				[Register ("GetScannerVersion", "()Ljava/lang/String;", "GetGetScannerVersionHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("GetScannerVersion.()Ljava/lang/String;", this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <summary>
			/// Cache slot for the GetServiceVersion handler.
			/// </summary>
			static Delegate? cb_GetServiceVersion;
#pragma warning disable 0169
			/// <summary>
			/// Creates the GetServiceVersion delegate lazily.
			/// </summary>
			static Delegate GetGetServiceVersionHandler ()
			{
				if (cb_GetServiceVersion == null)
					cb_GetServiceVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServiceVersion);
				return cb_GetServiceVersion;
			}

			/// <summary>
			/// Converts the managed ServiceVersion into a new Java string for the caller.
			/// </summary>
			static IntPtr n_GetServiceVersion (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.ServiceVersion);
			}
#pragma warning restore 0169

			/// <summary>
			/// Fetches GetServiceVersion from Java, with the same string and reference handling as
			/// ScannerVersion.
			/// </summary>
			public virtual unsafe string ServiceVersion {
				[Register ("GetServiceVersion", "()Ljava/lang/String;", "GetGetServiceVersionHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("GetServiceVersion.()Ljava/lang/String;", this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <summary>
			/// Cache slot for the ReadAustralianPostal handler. Unlike the slots above, it is
			/// declared beside the method it serves.
			/// </summary>
			static Delegate? cb_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the ReadAustralianPostal delegate once. Its shape takes one object handle
			/// and returns an int.
			/// </summary>
			static Delegate GetReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler ()
			{
				if (cb_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ == null)
					cb_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_);
				return cb_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
			}

			/// <summary>
			/// Java-to-managed path: both handles are resolved as borrowed references, then the
			/// virtual ReadAustralianPostal is called.
			/// </summary>
			static int n_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				var __ret = __this.ReadAustralianPostal (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls the Java ReadAustralianPostal with the given parameter object and returns the
			/// int result.
			/// </summary>
			[Register ("ReadAustralianPostal", "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)I", "GetReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler")]
			public virtual unsafe int ReadAustralianPostal (global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal? p0)
			{
				try {
					// One stack slot per parameter in the JNI signature; here
					// "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)I" has one. The
					// buffer exists only for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null p0 is sent as a zero handle, which Java receives as null. Otherwise
					// the wrapper's existing handle is passed; this call creates no new reference.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("ReadAustralianPostal.(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)I", this, __args);
					return __rm;
				} finally {
					// Keeps p0 reachable until the Java call has returned. Without this, the
					// wrapper could be collected and its handle released while Java is still using
					// it.
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cache slot for the ReadAztec handler.
			/// </summary>
			static Delegate? cb_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the ReadAztec delegate on first request. It has the same one-object,
			/// int-returning shape as ReadAustralianPostal.
			/// </summary>
			static Delegate GetReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler ()
			{
				if (cb_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ == null)
					cb_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_);
				return cb_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
			}
#pragma warning restore 0169
		}
	}
}

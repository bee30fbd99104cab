/*
 * Binds a Java binder stub for a barcode reader service interface into .NET, so that a managed
 * subclass can serve that interface over the Android binder. The class derives from
 * Android.OS.Binder and declares every member abstract, so a concrete subclass must override all
 * of them before it can be created. Each method, and each property accessor, carries a Register
 * attribute that ties it to a Java method by name and JNI signature at run time. The static
 * Delegate fields are keyed by the same Java names plus a parameter suffix. Because they are
 * static, each one is shared by every instance and every subclass. They start out null.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Talvavel.Barcodebase {
	[global::Android.Runtime.Register ("com/talvavel/barcodebase/IBarcodeReaderServiceInterface$Stub", DoNotGenerateAcw=true)]
	public abstract partial class BarcodeReaderServiceInterfaceStub : global::Android.OS.Binder, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface {
		/// <summary>
		/// Delegate slot for the Java asBinder method. This class declares no abstract member for
		/// it. The name has no suffix because asBinder takes no parameters.
		/// </summary>
		private static Delegate cb_asBinder;
		/// <summary>
		/// The suffix reads int, Parcel, Parcel, int, which matches Binder.onTransact(int code,
		/// Parcel data, Parcel reply, int flags). Primitive letters are written with no separator,
		/// while each object type adds L, its underscored path and a closing underscore: I +
		/// Landroid_os_Parcel_ + Landroid_os_Parcel_ + I. onTransact returns a boolean, yet no Z
		/// appears, because return types are left out of these suffixes. In an AIDL stub,
		/// onTransact is where an incoming call is unpacked from the data Parcel and routed to the
		/// interface methods.
		/// </summary>
		private static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		/// <summary>
		/// Field suffixes follow one rule. An object parameter is its class path with L in front
		/// and its slashes and closing semicolon turned into underscores. _Z marks a single bool,
		/// and no suffix marks a method without parameters. For example, ReadAztec taking
		/// com/talvavel/barcode/decoderparams/Aztec gives
		/// cb_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_.
		/// </summary>
		private static Delegate cb_ReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
		/// <summary>
		/// The Read fields run in the same order as the Read methods below. Each one shares its
		/// middle text with the connector string in that method's Register. For example,
		/// cb_ReadAztec_..._Aztec_ pairs with GetReadAztec_..._Aztec_Handler: drop "cb_", add "Get"
		/// in front and "Handler" at the end.
		/// </summary>
		private static Delegate cb_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
		private static Delegate cb_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
		private static Delegate cb_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
		private static Delegate cb_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
		private static Delegate cb_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
		private static Delegate cb_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
		private static Delegate cb_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
		private static Delegate cb_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
		private static Delegate cb_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
		/// <summary>
		/// Decoders lives in the com/talvavel/barcode/decoder package, not decoderparams like every
		/// other settings type here. Field names and signatures for it must keep that difference.
		/// </summary>
		private static Delegate cb_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_;
		/// <summary>
		/// The entries after the Decoders entry return to the decoderparams path, so their suffixes
		/// again use Lcom_talvavel_barcode_decoderparams_ before the type name.
		/// </summary>
		private static Delegate cb_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
		private static Delegate cb_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
		private static Delegate cb_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
		private static Delegate cb_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
		private static Delegate cb_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
		private static Delegate cb_ReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
		private static Delegate cb_ReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
		private static Delegate cb_ReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
		private static Delegate cb_ReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
		private static Delegate cb_ReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
		private static Delegate cb_ReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
		private static Delegate cb_ReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
		private static Delegate cb_ReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
		private static Delegate cb_ReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
		private static Delegate cb_ReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
		private static Delegate cb_ReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
		private static Delegate cb_ReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
		/// <summary>
		/// The suffix follows the parameter type, NotificationParams, not the word Settings in the
		/// method name. The two halves of a field name can therefore differ, and each must match
		/// its own Java counterpart.
		/// </summary>
		private static Delegate cb_ReadNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
		/// <summary>
		/// Same split as the entry above: the method says OutputSettings while the Java type is
		/// ReaderOutputConfiguration. If that Java type is renamed, this suffix, the Register
		/// signature and the connector name all have to change together.
		/// </summary>
		private static Delegate cb_ReadOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
		private static Delegate cb_ReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
		private static Delegate cb_ReadPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_;
		private static Delegate cb_ReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
		private static Delegate cb_ReadTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_;
		private static Delegate cb_ReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
		private static Delegate cb_ReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
		private static Delegate cb_ReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
		private static Delegate cb_ReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
		private static Delegate cb_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
		private static Delegate cb_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
		private static Delegate cb_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
		/// <summary>
		/// UpcE1 comes before UpcE because the list is in ordinal order, where '1' sorts ahead of
		/// '_'. USPSPostal before USPostal and ISBT128 before Industrial2Of5 follow the same rule.
		/// Position carries no binding meaning; the Register strings do the matching.
		/// </summary>
		private static Delegate cb_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
		private static Delegate cb_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
		private static Delegate cb_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		/// <summary>
		/// Slot for ResetToDefault, whose Java signature is ()I: no arguments and an int result.
		/// </summary>
		private static Delegate cb_ResetToDefault;
		/// <summary>
		/// Slot for SetReaderCallback, a void method. Since return types never enter the suffix,
		/// this name would stay the same if that method's return type changed.
		/// </summary>
		private static Delegate cb_SetReaderCallback_Z;
		/// <summary>
		/// The Java method name itself ends in Bool. The _Z after it is the separate parameter
		/// suffix, so the full name has both.
		/// </summary>
		private static Delegate cb_SetSoftwareTriggerBool_Z;
		/// <summary>
		/// The Write fields mirror the Read fields one for one. Each settings type appears once
		/// among the Read slots and once among the Write slots, with the same suffix, and the two
		/// are told apart only by the Read or Write prefix.
		/// </summary>
		private static Delegate cb_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
		private static Delegate cb_WriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
		private static Delegate cb_WriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
		private static Delegate cb_WriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
		private static Delegate cb_WriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
		private static Delegate cb_WriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
		private static Delegate cb_WriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
		private static Delegate cb_WriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
		private static Delegate cb_WriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
		private static Delegate cb_WriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
		/// <summary>
		/// Like its Read counterpart, this is the only Write slot whose path uses decoder instead
		/// of decoderparams.
		/// </summary>
		private static Delegate cb_WriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_;
		private static Delegate cb_WriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
		private static Delegate cb_WriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
		private static Delegate cb_WriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
		private static Delegate cb_WriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
		private static Delegate cb_WriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
		private static Delegate cb_WriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
		private static Delegate cb_WriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
		private static Delegate cb_WriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
		private static Delegate cb_WriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
		private static Delegate cb_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
		private static Delegate cb_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
		private static Delegate cb_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
		private static Delegate cb_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
		private static Delegate cb_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
		private static Delegate cb_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
		private static Delegate cb_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
		private static Delegate cb_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
		private static Delegate cb_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
		private static Delegate cb_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
		private static Delegate cb_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
		private static Delegate cb_WritePlessey_Lcom_talvavel_barcode_decoderparams_Plessey_;
		private static Delegate cb_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
		private static Delegate cb_WriteTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_;
		private static Delegate cb_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
		private static Delegate cb_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
		private static Delegate cb_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
		private static Delegate cb_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
		private static Delegate cb_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
		private static Delegate cb_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
		private static Delegate cb_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
		/// <summary>
		/// As with the Read slots, UpcE1 sorts ahead of UpcE here.
		/// </summary>
		private static Delegate cb_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
		private static Delegate cb_WriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
		private static Delegate cb_WriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		/// <summary>
		/// The getter slots take the Java method names, such as GetLastError, rather than the
		/// managed property names, such as LastError. This is because the Register strings on the
		/// accessors use the Java names.
		/// </summary>
		private static Delegate cb_GetLastError;
		/// <summary>
		/// Slot for the getter of ReaderActive. Its setter has a separate slot two lines below,
		/// because each accessor is a distinct Java method.
		/// </summary>
		private static Delegate cb_GetReaderActive;
		/// <summary>
		/// Slot for the ReaderActive setter. The bool arrives as the property value instead of a
		/// named parameter, but the suffix still records it as _Z.
		/// </summary>
		private static Delegate cb_SetReaderActive_Z;
		/// <summary>
		/// Slot for the getter of ReaderCallbackState, which has no setter slot. SetReaderCallback
		/// is a separate method, not this property's setter.
		/// </summary>
		private static Delegate cb_GetReaderCallbackState;
		/// <summary>
		/// Slot for the ScannerType getter, which takes no arguments and returns int.
		/// </summary>
		private static Delegate cb_GetScannerType;
		/// <summary>
		/// Slot for the ScannerVersion getter, which returns a Java string.
		/// </summary>
		private static Delegate cb_GetScannerVersion;
		/// <summary>
		/// Slot for the ServiceVersion getter. This is the last of the Delegate fields.
		/// </summary>
		private static Delegate cb_GetServiceVersion;

		/// <summary>
		/// Register takes three strings: the Java method name, its JNI signature, and the name of
		/// the connector method that builds the callback. The Java name and signature must match
		/// the Java interface exactly, case included. A mismatch is not caught when building and
		/// only shows up when the method is looked up at run time. Here
		/// "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)I" reads as one AustralianPostal
		/// argument and an int result. The managed name may change freely as long as these strings
		/// stay as they are.
		/// </summary>
		[Register ("ReadAustralianPostal", "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)I", "GetReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler")]
		public abstract int ReadAustralianPostal (global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal p0);

		/// <summary>
		/// The connector string is "Get" plus the Java method name, the parameter suffix and
		/// "Handler". Here the suffix is _Lcom_talvavel_barcode_decoderparams_Aztec_, giving
		/// GetReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler. A parameterless method
		/// skips the suffix, as GetResetToDefaultHandler shows.
		/// </summary>
		[Register ("ReadAztec", "(Lcom/talvavel/barcode/decoderparams/Aztec;)I", "GetReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler")]
		public abstract int ReadAztec (global::Com.Talvavel.Barcode.Decoderparams.Aztec p0);

		/// <summary>
		/// The managed parameter type Com.Talvavel.Barcode.Decoderparams.Chinese2Of5 mirrors the
		/// Java path com/talvavel/barcode/decoderparams/Chinese2Of5 with capitalized namespace
		/// segments. The name p0 is not part of the JNI signature, so renaming it has no effect on
		/// the Java lookup.
		/// </summary>
		[Register ("ReadChinese2Of5", "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)I", "GetReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler")]
		public abstract int ReadChinese2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5 p0);

		/// <summary>
		/// As with every Read and Write method, the int result comes straight from the subclass
		/// override. This class gives its values no meaning of its own.
		/// </summary>
		[Register ("ReadCodabar", "(Lcom/talvavel/barcode/decoderparams/Codabar;)I", "GetReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler")]
		public abstract int ReadCodabar (global::Com.Talvavel.Barcode.Decoderparams.Codabar p0);

		/// <summary>
		/// Nothing here checks the argument for null. What happens with a null settings object is
		/// left to the overriding method.
		/// </summary>
		[Register ("ReadCode11", "(Lcom/talvavel/barcode/decoderparams/Code11;)I", "GetReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_Handler")]
		public abstract int ReadCode11 (global::Com.Talvavel.Barcode.Decoderparams.Code11 p0);

		[Register ("ReadCode128", "(Lcom/talvavel/barcode/decoderparams/Code128;)I", "GetReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_Handler")]
		public abstract int ReadCode128 (global::Com.Talvavel.Barcode.Decoderparams.Code128 p0);

		[Register ("ReadCode39", "(Lcom/talvavel/barcode/decoderparams/Code39;)I", "GetReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_Handler")]
		public abstract int ReadCode39 (global::Com.Talvavel.Barcode.Decoderparams.Code39 p0);

		[Register ("ReadCode93", "(Lcom/talvavel/barcode/decoderparams/Code93;)I", "GetReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_Handler")]
		public abstract int ReadCode93 (global::Com.Talvavel.Barcode.Decoderparams.Code93 p0);

		[Register ("ReadComposite", "(Lcom/talvavel/barcode/decoderparams/Composite;)I", "GetReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_Handler")]
		public abstract int ReadComposite (global::Com.Talvavel.Barcode.Decoderparams.Composite p0);

		[Register ("ReadDataMatrix", "(Lcom/talvavel/barcode/decoderparams/DataMatrix;)I", "GetReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler")]
		public abstract int ReadDataMatrix (global::Com.Talvavel.Barcode.Decoderparams.DataMatrix p0);

		/// <summary>
		/// The managed type comes from the Com.Talvavel.Barcode.Decoder namespace, matching the
		/// decoder package in the signature string. It is not Decoderparams like the neighbouring
		/// methods.
		/// </summary>
		[Register ("ReadDecodersSettings", "(Lcom/talvavel/barcode/decoder/Decoders;)I", "GetReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_Handler")]
		public abstract int ReadDecodersSettings (global::Com.Talvavel.Barcode.Decoder.Decoders p0);

		[Register ("ReadDutchPostal", "(Lcom/talvavel/barcode/decoderparams/DutchPostal;)I", "GetReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler")]
		public abstract int ReadDutchPostal (global::Com.Talvavel.Barcode.Decoderparams.DutchPostal p0);

		[Register ("ReadEan13", "(Lcom/talvavel/barcode/decoderparams/Ean13;)I", "GetReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_Handler")]
		public abstract int ReadEan13 (global::Com.Talvavel.Barcode.Decoderparams.Ean13 p0);

		[Register ("ReadEan8", "(Lcom/talvavel/barcode/decoderparams/Ean8;)I", "GetReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_Handler")]
		public abstract int ReadEan8 (global::Com.Talvavel.Barcode.Decoderparams.Ean8 p0);

		[Register ("ReadGS1128", "(Lcom/talvavel/barcode/decoderparams/GS1128;)I", "GetReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_Handler")]
		public abstract int ReadGS1128 (global::Com.Talvavel.Barcode.Decoderparams.GS1128 p0);

		[Register ("ReadGS1DataBar14", "(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)I", "GetReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler")]
		public abstract int ReadGS1DataBar14 (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14 p0);

		[Register ("ReadGS1DataBarExpanded", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarExpanded;)I", "GetReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler")]
		public abstract int ReadGS1DataBarExpanded (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarExpanded p0);

		[Register ("ReadGS1DataBarLimited", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;)I", "GetReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_Handler")]
		public abstract int ReadGS1DataBarLimited (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarLimited p0);

		[Register ("ReadISBT128", "(Lcom/talvavel/barcode/decoderparams/ISBT128;)I", "GetReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_Handler")]
		public abstract int ReadISBT128 (global::Com.Talvavel.Barcode.Decoderparams.ISBT128 p0);

		[Register ("ReadIndustrial2Of5", "(Lcom/talvavel/barcode/decoderparams/Industrial2Of5;)I", "GetReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Handler")]
		public abstract int ReadIndustrial2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Industrial2Of5 p0);

		[Register ("ReadInterleaved2Of5", "(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)I", "GetReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler")]
		public abstract int ReadInterleaved2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5 p0);

		[Register ("ReadJapanPostal", "(Lcom/talvavel/barcode/decoderparams/JapanPostal;)I", "GetReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler")]
		public abstract int ReadJapanPostal (global::Com.Talvavel.Barcode.Decoderparams.JapanPostal p0);

		[Register ("ReadKorean3Of5", "(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)I", "GetReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler")]
		public abstract int ReadKorean3Of5 (global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5 p0);

		[Register ("ReadMatrix2Of5", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)I", "GetReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler")]
		public abstract int ReadMatrix2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5 p0);

		[Register ("ReadMaxiCode", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;)I", "GetReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler")]
		public abstract int ReadMaxiCode (global::Com.Talvavel.Barcode.Decoderparams.MaxiCode p0);

		[Register ("ReadMicroPDF417", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)I", "GetReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler")]
		public abstract int ReadMicroPDF417 (global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417 p0);

		[Register ("ReadMicroQR", "(Lcom/talvavel/barcode/decoderparams/MicroQR;)I", "GetReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler")]
		public abstract int ReadMicroQR (global::Com.Talvavel.Barcode.Decoderparams.MicroQR p0);

		[Register ("ReadMsi", "(Lcom/talvavel/barcode/decoderparams/Msi;)I", "GetReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler")]
		public abstract int ReadMsi (global::Com.Talvavel.Barcode.Decoderparams.Msi p0);

		/// <summary>
		/// The Java name stays "ReadNotificationSettings" even though the parameter type is
		/// NotificationParams. Only the signature string names the type.
		/// </summary>
		[Register ("ReadNotificationSettings", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;)I", "GetReadNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler")]
		public abstract int ReadNotificationSettings (global::Com.Talvavel.Barcode.Decoderparams.NotificationParams p0);

		/// <summary>
		/// The signature names ReaderOutputConfiguration, while the method name says
		/// OutputSettings. Both strings must match the Java side as they are written.
		/// </summary>
		[Register ("ReadOutputSettings", "(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)I", "GetReadOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler")]
		public abstract int ReadOutputSettings (global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration p0);

		[Register ("ReadPDF417", "(Lcom/talvavel/barcode/decoderparams/PDF417;)I", "GetReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler")]
		public abstract int ReadPDF417 (global::Com.Talvavel.Barcode.Decoderparams.PDF417 p0);

		[Register ("ReadPlessey", "(Lcom/talvavel/barcode/decoderparams/Plessey;)I", "GetReadPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_Handler")]
		public abstract int ReadPlessey (global::Com.Talvavel.Barcode.Decoderparams.Plessey p0);

		[Register ("ReadQRCode", "(Lcom/talvavel/barcode/decoderparams/QRCode;)I", "GetReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler")]
		public abstract int ReadQRCode (global::Com.Talvavel.Barcode.Decoderparams.QRCode p0);

		[Register ("ReadTelepen", "(Lcom/talvavel/barcode/decoderparams/Telepen;)I", "GetReadTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_Handler")]
		public abstract int ReadTelepen (global::Com.Talvavel.Barcode.Decoderparams.Telepen p0);

		[Register ("ReadTriopticCode39", "(Lcom/talvavel/barcode/decoderparams/TriopticCode39;)I", "GetReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler")]
		public abstract int ReadTriopticCode39 (global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39 p0);

		[Register ("ReadUKPostal", "(Lcom/talvavel/barcode/decoderparams/UKPostal;)I", "GetReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler")]
		public abstract int ReadUKPostal (global::Com.Talvavel.Barcode.Decoderparams.UKPostal p0);

		[Register ("ReadUPUFICSPostal", "(Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;)I", "GetReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler")]
		public abstract int ReadUPUFICSPostal (global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal p0);

		[Register ("ReadUSPSPostal", "(Lcom/talvavel/barcode/decoderparams/USPSPostal;)I", "GetReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler")]
		public abstract int ReadUSPSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPSPostal p0);

		[Register ("ReadUSPostal", "(Lcom/talvavel/barcode/decoderparams/USPostal;)I", "GetReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_Handler")]
		public abstract int ReadUSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPostal p0);

		[Register ("ReadUccCoupon", "(Lcom/talvavel/barcode/decoderparams/UccCoupon;)I", "GetReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler")]
		public abstract int ReadUccCoupon (global::Com.Talvavel.Barcode.Decoderparams.UccCoupon p0);

		[Register ("ReadUpcA", "(Lcom/talvavel/barcode/decoderparams/UpcA;)I", "GetReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler")]
		public abstract int ReadUpcA (global::Com.Talvavel.Barcode.Decoderparams.UpcA p0);

		/// <summary>
		/// ReadUpcE1 and ReadUpcE are separate Java methods with separate signatures. The trailing
		/// 1 belongs to both the method name and the type name, so it appears in all three Register
		/// strings.
		/// </summary>
		[Register ("ReadUpcE1", "(Lcom/talvavel/barcode/decoderparams/UpcE1;)I", "GetReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler")]
		public abstract int ReadUpcE1 (global::Com.Talvavel.Barcode.Decoderparams.UpcE1 p0);

		/// <summary>
		/// This entry differs from the one above only by the missing 1. A stray 1 added or dropped
		/// here would bind this method to the wrong Java method or type.
		/// </summary>
		[Register ("ReadUpcE", "(Lcom/talvavel/barcode/decoderparams/UpcE;)I", "GetReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler")]
		public abstract int ReadUpcE (global::Com.Talvavel.Barcode.Decoderparams.UpcE p0);

		/// <summary>
		/// This is the last Read method. Its parameter type is UserPreference, while the method
		/// name ends in Settings.
		/// </summary>
		[Register ("ReadUserPreferenceSettings", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)I", "GetReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler")]
		public abstract int ReadUserPreferenceSettings (global::Com.Talvavel.Barcode.Decoderparams.UserPreference p0);

		[Register ("ResetToDefault", "()I", "GetResetToDefaultHandler")]
		public abstract int ResetToDefault ();

		/// <summary>
		/// "(Z)V" reads as one boolean argument and no result. The managed bool maps to the Java
		/// boolean, and void maps to V.
		/// </summary>
		[Register ("SetReaderCallback", "(Z)V", "GetSetReaderCallback_ZHandler")]
		public abstract void SetReaderCallback (bool p0);

		/// <summary>
		/// The signature has the same shape as SetReaderCallback. Only the Java name separates the
		/// two, so the Bool ending must stay in the first string.
		/// </summary>
		[Register ("SetSoftwareTriggerBool", "(Z)V", "GetSetSoftwareTriggerBool_ZHandler")]
		public abstract void SetSoftwareTriggerBool (bool p0);

		/// <summary>
		/// Each Write method has the same signature as the Read method for the same type. The Java
		/// side tells a Read from a Write only by the method name in the first string.
		/// </summary>
		[Register ("WriteAustralianPostal", "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)I", "GetWriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler")]
		public abstract int WriteAustralianPostal (global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal p0);

		[Register ("WriteAztec", "(Lcom/talvavel/barcode/decoderparams/Aztec;)I", "GetWriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler")]
		public abstract int WriteAztec (global::Com.Talvavel.Barcode.Decoderparams.Aztec p0);

		[Register ("WriteChinese2Of5", "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)I", "GetWriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler")]
		public abstract int WriteChinese2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5 p0);

		[Register ("WriteCodabar", "(Lcom/talvavel/barcode/decoderparams/Codabar;)I", "GetWriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler")]
		public abstract int WriteCodabar (global::Com.Talvavel.Barcode.Decoderparams.Codabar p0);

		[Register ("WriteCode11", "(Lcom/talvavel/barcode/decoderparams/Code11;)I", "GetWriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_Handler")]
		public abstract int WriteCode11 (global::Com.Talvavel.Barcode.Decoderparams.Code11 p0);

		[Register ("WriteCode128", "(Lcom/talvavel/barcode/decoderparams/Code128;)I", "GetWriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_Handler")]
		public abstract int WriteCode128 (global::Com.Talvavel.Barcode.Decoderparams.Code128 p0);

		[Register ("WriteCode39", "(Lcom/talvavel/barcode/decoderparams/Code39;)I", "GetWriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_Handler")]
		public abstract int WriteCode39 (global::Com.Talvavel.Barcode.Decoderparams.Code39 p0);

		[Register ("WriteCode93", "(Lcom/talvavel/barcode/decoderparams/Code93;)I", "GetWriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_Handler")]
		public abstract int WriteCode93 (global::Com.Talvavel.Barcode.Decoderparams.Code93 p0);

		[Register ("WriteComposite", "(Lcom/talvavel/barcode/decoderparams/Composite;)I", "GetWriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_Handler")]
		public abstract int WriteComposite (global::Com.Talvavel.Barcode.Decoderparams.Composite p0);

		[Register ("WriteDataMatrix", "(Lcom/talvavel/barcode/decoderparams/DataMatrix;)I", "GetWriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler")]
		public abstract int WriteDataMatrix (global::Com.Talvavel.Barcode.Decoderparams.DataMatrix p0);

		/// <summary>
		/// Like ReadDecodersSettings, this method takes the Decoders type from the decoder package.
		/// The managed type is likewise in the Decoder namespace.
		/// </summary>
		[Register ("WriteDecodersSettings", "(Lcom/talvavel/barcode/decoder/Decoders;)I", "GetWriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_Handler")]
		public abstract int WriteDecodersSettings (global::Com.Talvavel.Barcode.Decoder.Decoders p0);

		[Register ("WriteDutchPostal", "(Lcom/talvavel/barcode/decoderparams/DutchPostal;)I", "GetWriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler")]
		public abstract int WriteDutchPostal (global::Com.Talvavel.Barcode.Decoderparams.DutchPostal p0);

		[Register ("WriteEan13", "(Lcom/talvavel/barcode/decoderparams/Ean13;)I", "GetWriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_Handler")]
		public abstract int WriteEan13 (global::Com.Talvavel.Barcode.Decoderparams.Ean13 p0);

		[Register ("WriteEan8", "(Lcom/talvavel/barcode/decoderparams/Ean8;)I", "GetWriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_Handler")]
		public abstract int WriteEan8 (global::Com.Talvavel.Barcode.Decoderparams.Ean8 p0);

		[Register ("WriteGS1128", "(Lcom/talvavel/barcode/decoderparams/GS1128;)I", "GetWriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_Handler")]
		public abstract int WriteGS1128 (global::Com.Talvavel.Barcode.Decoderparams.GS1128 p0);

		[Register ("WriteGS1DataBar14", "(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)I", "GetWriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler")]
		public abstract int WriteGS1DataBar14 (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14 p0);

		[Register ("WriteGS1DataBarExpanded", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarExpanded;)I", "GetWriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler")]
		public abstract int WriteGS1DataBarExpanded (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarExpanded p0);

		[Register ("WriteGS1DataBarLimited", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;)I", "GetWriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_Handler")]
		public abstract int WriteGS1DataBarLimited (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarLimited p0);

		[Register ("WriteISBT128", "(Lcom/talvavel/barcode/decoderparams/ISBT128;)I", "GetWriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_Handler")]
		public abstract int WriteISBT128 (global::Com.Talvavel.Barcode.Decoderparams.ISBT128 p0);

		[Register ("WriteIndustrial2Of5", "(Lcom/talvavel/barcode/decoderparams/Industrial2Of5;)I", "GetWriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Handler")]
		public abstract int WriteIndustrial2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Industrial2Of5 p0);

		[Register ("WriteInterleaved2Of5", "(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)I", "GetWriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler")]
		public abstract int WriteInterleaved2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5 p0);

		[Register ("WriteJapanPostal", "(Lcom/talvavel/barcode/decoderparams/JapanPostal;)I", "GetWriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler")]
		public abstract int WriteJapanPostal (global::Com.Talvavel.Barcode.Decoderparams.JapanPostal p0);

		[Register ("WriteKorean3Of5", "(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)I", "GetWriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler")]
		public abstract int WriteKorean3Of5 (global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5 p0);

		[Register ("WriteMatrix2Of5", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)I", "GetWriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler")]
		public abstract int WriteMatrix2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5 p0);

		[Register ("WriteMaxiCode", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;)I", "GetWriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler")]
		public abstract int WriteMaxiCode (global::Com.Talvavel.Barcode.Decoderparams.MaxiCode p0);

		[Register ("WriteMicroPDF417", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)I", "GetWriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler")]
		public abstract int WriteMicroPDF417 (global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417 p0);

		[Register ("WriteMicroQR", "(Lcom/talvavel/barcode/decoderparams/MicroQR;)I", "GetWriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler")]
		public abstract int WriteMicroQR (global::Com.Talvavel.Barcode.Decoderparams.MicroQR p0);

		[Register ("WriteMsi", "(Lcom/talvavel/barcode/decoderparams/Msi;)I", "GetWriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler")]
		public abstract int WriteMsi (global::Com.Talvavel.Barcode.Decoderparams.Msi p0);

		/// <summary>
		/// The same NotificationParams and Settings split applies as for the Read method. The
		/// suffix follows the type, and the name follows the Java method.
		/// </summary>
		[Register ("WriteNotificationSettings", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;)I", "GetWriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler")]
		public abstract int WriteNotificationSettings (global::Com.Talvavel.Barcode.Decoderparams.NotificationParams p0);

		/// <summary>
		/// The same ReaderOutputConfiguration type as ReadOutputSettings is used here. The field,
		/// the signature and the connector all spell out the full type name.
		/// </summary>
		[Register ("WriteOutputSettings", "(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)I", "GetWriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler")]
		public abstract int WriteOutputSettings (global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration p0);

		[Register ("WritePDF417", "(Lcom/talvavel/barcode/decoderparams/PDF417;)I", "GetWritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler")]
		public abstract int WritePDF417 (global::Com.Talvavel.Barcode.Decoderparams.PDF417 p0);

		[Register ("WritePlessey", "(Lcom/talvavel/barcode/decoderparams/Plessey;)I", "GetWritePlessey_Lcom_talvavel_barcode_decoderparams_Plessey_Handler")]
		public abstract int WritePlessey (global::Com.Talvavel.Barcode.Decoderparams.Plessey p0);

		[Register ("WriteQRCode", "(Lcom/talvavel/barcode/decoderparams/QRCode;)I", "GetWriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler")]
		public abstract int WriteQRCode (global::Com.Talvavel.Barcode.Decoderparams.QRCode p0);

		[Register ("WriteTelepen", "(Lcom/talvavel/barcode/decoderparams/Telepen;)I", "GetWriteTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_Handler")]
		public abstract int WriteTelepen (global::Com.Talvavel.Barcode.Decoderparams.Telepen p0);

		[Register ("WriteTriopticCode39", "(Lcom/talvavel/barcode/decoderparams/TriopticCode39;)I", "GetWriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler")]
		public abstract int WriteTriopticCode39 (global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39 p0);

		[Register ("WriteUKPostal", "(Lcom/talvavel/barcode/decoderparams/UKPostal;)I", "GetWriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler")]
		public abstract int WriteUKPostal (global::Com.Talvavel.Barcode.Decoderparams.UKPostal p0);

		[Register ("WriteUPUFICSPostal", "(Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;)I", "GetWriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler")]
		public abstract int WriteUPUFICSPostal (global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal p0);

		[Register ("WriteUSPSPostal", "(Lcom/talvavel/barcode/decoderparams/USPSPostal;)I", "GetWriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler")]
		public abstract int WriteUSPSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPSPostal p0);

		[Register ("WriteUSPostal", "(Lcom/talvavel/barcode/decoderparams/USPostal;)I", "GetWriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_Handler")]
		public abstract int WriteUSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPostal p0);

		[Register ("WriteUccCoupon", "(Lcom/talvavel/barcode/decoderparams/UccCoupon;)I", "GetWriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler")]
		public abstract int WriteUccCoupon (global::Com.Talvavel.Barcode.Decoderparams.UccCoupon p0);

		[Register ("WriteUpcA", "(Lcom/talvavel/barcode/decoderparams/UpcA;)I", "GetWriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler")]
		public abstract int WriteUpcA (global::Com.Talvavel.Barcode.Decoderparams.UpcA p0);

		/// <summary>
		/// UpcE1 has a separate Write method from UpcE below, just as the Read pair does.
		/// </summary>
		[Register ("WriteUpcE1", "(Lcom/talvavel/barcode/decoderparams/UpcE1;)I", "GetWriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler")]
		public abstract int WriteUpcE1 (global::Com.Talvavel.Barcode.Decoderparams.UpcE1 p0);

		[Register ("WriteUpcE", "(Lcom/talvavel/barcode/decoderparams/UpcE;)I", "GetWriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler")]
		public abstract int WriteUpcE (global::Com.Talvavel.Barcode.Decoderparams.UpcE p0);

		/// <summary>
		/// This is the last Write method, and it mirrors ReadUserPreferenceSettings in parameter
		/// type and signature.
		/// </summary>
		[Register ("WriteUserPreferenceSettings", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)I", "GetWriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler")]
		public abstract int WriteUserPreferenceSettings (global::Com.Talvavel.Barcode.Decoderparams.UserPreference p0);

		/// <summary>
		/// The Register attribute sits on the accessor, not the property, because each accessor
		/// binds to its own Java method. With only a getter, the property cannot be assigned from
		/// managed code.
		/// </summary>
		public abstract string LastError {
			// "()Ljava/lang/String;" means no arguments and a java.lang.String result, which maps
			// to the managed string. The L...; form is the same object encoding used for
			// parameters, placed here after the closing parenthesis as the return type.
			[Register ("GetLastError", "()Ljava/lang/String;", "GetGetLastErrorHandler")]
			get;
		}

		/// <summary>
		/// The getter and the setter map to two different Java methods, GetReaderActive and
		/// SetReaderActive. A subclass must override both accessors.
		/// </summary>
		public abstract bool ReaderActive {
			// "()Z" means no arguments and a boolean result.
			[Register ("GetReaderActive", "()Z", "GetGetReaderActiveHandler")]
			get;
			// "(Z)V" means the setter receives the property value as a single boolean and returns
			// nothing. The Java name here is SetReaderActive, while its slot is
			// cb_SetReaderActive_Z.
			[Register ("SetReaderActive", "(Z)V", "GetSetReaderActive_ZHandler")]
			set;
		}

		/// <summary>
		/// This property is read-only here. SetReaderCallback is a separate abstract method with
		/// its own Register, not a setter for this property.
		/// </summary>
		public abstract bool ReaderCallbackState {
			[Register ("GetReaderCallbackState", "()Z", "GetGetReaderCallbackStateHandler")]
			get;
		}

		/// <summary>
		/// "()I" means the scanner type comes back as a plain int. This class gives its values no
		/// named constants.
		/// </summary>
		public abstract int ScannerType {
			[Register ("GetScannerType", "()I", "GetGetScannerTypeHandler")]
			get;
		}

		/// <summary>
		/// Like LastError, the value comes back as a Java string. A subclass can return any string,
		/// null included, since nothing here checks it.
		/// </summary>
		public abstract string ScannerVersion {
			[Register ("GetScannerVersion", "()Ljava/lang/String;", "GetGetScannerVersionHandler")]
			get;
		}

		/// <summary>
		/// The service version also returns a Java string through its own Java getter. Its slot,
		/// cb_GetServiceVersion, is the last of the Delegate fields.
		/// </summary>
		public abstract string ServiceVersion {
			[Register ("GetServiceVersion", "()Ljava/lang/String;", "GetGetServiceVersionHandler")]
			get;
		}

	}
}

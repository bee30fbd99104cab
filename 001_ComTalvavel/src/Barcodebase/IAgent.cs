/*
 * Declares the managed side of a Java interface, so C# code can call a barcode agent object that
 * lives in the Java VM or can hand such an object to Java. Each member carries a Register
 * attribute with three strings: the Java method name, its JNI type descriptor, and a connector
 * that names a handler getter on IAgentInvoker. Most members come in Get and Set pairs that take
 * one object from the decoderparams package and return a ClResult from the decoder package. The
 * rest take a charset string, a Decoders or TriggerType value, booleans, an int, or nothing, and
 * two of them return nothing. The C# compiler does not check these strings, so a typo still builds
 * and shows up only when the binding uses it.
 */
namespace Com.Talvavel.Barcodebase {

/// <summary>
/// Binds this interface to the Java interface com/talvavel/barcodebase/IAgent. The third argument
/// names the managed type that receives Java references typed only as the interface, so renaming or
/// moving IAgentInvoker breaks that lookup.
/// </summary>
[global::Android.Runtime.Register ("com/talvavel/barcodebase/IAgent", "", "Com.Talvavel.Barcodebase.IAgentInvoker")]
public interface IAgent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	/// <summary>
	/// LastError is read-only, and Register sits on the getter rather than the property because the
	/// Java side has only a method, GetLastError, and no setter to map.
	/// </summary>
	string LastError {
		// The descriptor ()Ljava/lang/String; means no arguments and a java.lang.String result,
		// which the binding turns into a managed string. The handler GetGetLastErrorHandler has no
		// descriptor suffix because there are no parameters.
		[global::Android.Runtime.Register ("GetLastError", "()Ljava/lang/String;", "GetGetLastErrorHandler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
		get;
	}

	/// <summary>
	/// Every handler name starts with Get, followed by the Java method name with its first letter
	/// capitalized. That is why getter handlers read GetGet... and setter handlers read GetSet...,
	/// as here with GetGetAustralianPostal.
	/// </summary>
	[global::Android.Runtime.Register ("GetAustralianPostal", "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetAustralianPostal (global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal p0);

	/// <summary>
	/// A worked example of the handler suffix: the parameter part
	/// Lcom/talvavel/barcode/decoderparams/Aztec; becomes
	/// _Lcom_talvavel_barcode_decoderparams_Aztec_. The slashes turn into underscores, the
	/// semicolon turns into the underscore before Handler, and the ClResult return type is left out
	/// of the name.
	/// </summary>
	[global::Android.Runtime.Register ("GetAztec", "(Lcom/talvavel/barcode/decoderparams/Aztec;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetAztec (global::Com.Talvavel.Barcode.Decoderparams.Aztec p0);

	/// <summary>
	/// The handler string in the third argument pairs a getter name on IAgentInvoker with the
	/// assembly name GalneLio. Renaming the assembly or the invoker means updating every attribute
	/// in this file.
	/// </summary>
	[global::Android.Runtime.Register ("GetChinese2Of5", "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetChinese2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5 p0);

	/// <summary>
	/// GetCodabar and SetCodabar have identical descriptors, so only the Java method name in the
	/// first argument tells the two apart.
	/// </summary>
	[global::Android.Runtime.Register ("GetCodabar", "(Lcom/talvavel/barcode/decoderparams/Codabar;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetCodabar (global::Com.Talvavel.Barcode.Decoderparams.Codabar p0);

	/// <summary>
	/// If the managed parameter type changes without the descriptor changing too, the JNI signature
	/// still names the old Java class, and the lookup no longer matches the call.
	/// </summary>
	[global::Android.Runtime.Register ("GetCode11", "(Lcom/talvavel/barcode/decoderparams/Code11;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetCode11_Lcom_talvavel_barcode_decoderparams_Code11_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetCode11 (global::Com.Talvavel.Barcode.Decoderparams.Code11 p0);

	/// <summary>
	/// The Java class paths in the signature use slashes and end with a semicolon, as in
	/// Lcom/talvavel/barcode/decoderparams/Code128;. The managed namespace
	/// Com.Talvavel.Barcode.Decoderparams is only the C# projection of that path.
	/// </summary>
	[global::Android.Runtime.Register ("GetCode128", "(Lcom/talvavel/barcode/decoderparams/Code128;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetCode128_Lcom_talvavel_barcode_decoderparams_Code128_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetCode128 (global::Com.Talvavel.Barcode.Decoderparams.Code128 p0);

	/// <summary>
	/// Code39 here and TriopticCode39 further down are separate Java classes with separate
	/// descriptors; the shared digits do not link them in the binding.
	/// </summary>
	[global::Android.Runtime.Register ("GetCode39", "(Lcom/talvavel/barcode/decoderparams/Code39;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetCode39_Lcom_talvavel_barcode_decoderparams_Code39_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetCode39 (global::Com.Talvavel.Barcode.Decoderparams.Code39 p0);

	/// <summary>
	/// Code93 follows the one-in, one-out form: one object reference goes to Java as p0, and one
	/// ClResult reference comes back.
	/// </summary>
	[global::Android.Runtime.Register ("GetCode93", "(Lcom/talvavel/barcode/decoderparams/Code93;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetCode93_Lcom_talvavel_barcode_decoderparams_Code93_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetCode93 (global::Com.Talvavel.Barcode.Decoderparams.Code93 p0);

	/// <summary>
	/// The name p0 is a placeholder, since JNI passes arguments by position. Renaming it is
	/// harmless, but reordering or adding parameters needs new descriptor and handler strings.
	/// </summary>
	[global::Android.Runtime.Register ("GetComposite", "(Lcom/talvavel/barcode/decoderparams/Composite;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetComposite_Lcom_talvavel_barcode_decoderparams_Composite_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetComposite (global::Com.Talvavel.Barcode.Decoderparams.Composite p0);

	/// <summary>
	/// Interface members have no body; a call reaches Java through whichever managed type
	/// implements IAgent, such as the invoker named in the connector when the object came from
	/// Java.
	/// </summary>
	[global::Android.Runtime.Register ("GetDataMatrix", "(Lcom/talvavel/barcode/decoderparams/DataMatrix;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetDataMatrix (global::Com.Talvavel.Barcode.Decoderparams.DataMatrix p0);

	/// <summary>
	/// Each postal getter (Australian, Dutch, Japan, UK, UPU FICS, USPS, US) takes its own
	/// decoderparams class, so a params object for one cannot be passed to another.
	/// </summary>
	[global::Android.Runtime.Register ("GetDutchPostal", "(Lcom/talvavel/barcode/decoderparams/DutchPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetDutchPostal (global::Com.Talvavel.Barcode.Decoderparams.DutchPostal p0);

	/// <summary>
	/// Ean13 and Ean8 are distinct classes. Adding or changing a digit in a name means editing the
	/// managed type, the descriptor and the handler string, all three.
	/// </summary>
	[global::Android.Runtime.Register ("GetEan13", "(Lcom/talvavel/barcode/decoderparams/Ean13;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetEan13 (global::Com.Talvavel.Barcode.Decoderparams.Ean13 p0);

	/// <summary>
	/// Digits pass through the handler mangling verbatim; only slash and semicolon are rewritten,
	/// giving the suffix ..._decoderparams_Ean8_Handler.
	/// </summary>
	[global::Android.Runtime.Register ("GetEan8", "(Lcom/talvavel/barcode/decoderparams/Ean8;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetEan8 (global::Com.Talvavel.Barcode.Decoderparams.Ean8 p0);

	/// <summary>
	/// The managed name GetGS1128 and the Java name match here. Where they differ, as with
	/// EnableScanner and enableScanner, the first argument decides which Java method is used.
	/// </summary>
	[global::Android.Runtime.Register ("GetGS1128", "(Lcom/talvavel/barcode/decoderparams/GS1128;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetGS1128 (global::Com.Talvavel.Barcode.Decoderparams.GS1128 p0);

	/// <summary>
	/// The three DataBar variants, 14, Expanded and Limited, each have their own params class and
	/// their own get and set pair.
	/// </summary>
	[global::Android.Runtime.Register ("GetGS1DataBar14", "(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetGS1DataBar14 (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14 p0);

	/// <summary>
	/// Long class names go straight into the handler name, so a rename of the Java class must be
	/// repeated in both the descriptor and the handler string.
	/// </summary>
	[global::Android.Runtime.Register ("GetGS1DataBarExpanded", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarExpanded;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetGS1DataBarExpanded (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarExpanded p0);

	/// <summary>
	/// Like its neighbours, this returns a ClResult object reference rather than a primitive
	/// status, so callers receive a managed ClResult wrapper, not a bool or int.
	/// </summary>
	[global::Android.Runtime.Register ("GetGS1DataBarLimited", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetGS1DataBarLimited (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarLimited p0);

	/// <summary>
	/// An all-capital class name such as ISBT128 keeps its case in the handler string, because the
	/// mangling never changes letter case inside the class path.
	/// </summary>
	[global::Android.Runtime.Register ("GetISBT128", "(Lcom/talvavel/barcode/decoderparams/ISBT128;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetISBT128 (global::Com.Talvavel.Barcode.Decoderparams.ISBT128 p0);

	/// <summary>
	/// The 2Of5 classes (Chinese, Industrial, Interleaved, Matrix) and Korean3Of5 are separate
	/// classes, and each has its own get and set entry.
	/// </summary>
	[global::Android.Runtime.Register ("GetIndustrial2Of5", "(Lcom/talvavel/barcode/decoderparams/Industrial2Of5;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetIndustrial2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Industrial2Of5 p0);

	/// <summary>
	/// This declaration only fixes the contract; any argument checks happen in the implementing
	/// type or on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("GetInterleaved2Of5", "(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetInterleaved2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5 p0);

	/// <summary>
	/// Member order in the interface has no effect on JNI lookup, which uses only the name and
	/// descriptor strings.
	/// </summary>
	[global::Android.Runtime.Register ("GetJapanPostal", "(Lcom/talvavel/barcode/decoderparams/JapanPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetJapanPostal (global::Com.Talvavel.Barcode.Decoderparams.JapanPostal p0);

	/// <summary>
	/// In the descriptor, the parameters sit inside the parentheses and the return type follows
	/// them; here that is one Korean3Of5 in and one ClResult out.
	/// </summary>
	[global::Android.Runtime.Register ("GetKorean3Of5", "(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetKorean3Of5 (global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5 p0);

	/// <summary>
	/// Matrix2Of5 and MaxiCode are neighbours with unrelated parameter classes. Copying an entry
	/// and renaming only the managed type would leave the old class in both strings.
	/// </summary>
	[global::Android.Runtime.Register ("GetMatrix2Of5", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetMatrix2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5 p0);

	/// <summary>
	/// When a managed class implements IAgent and is exported to Java, the handler getter named
	/// here supplies the callback that Java invokes for GetMaxiCode.
	/// </summary>
	[global::Android.Runtime.Register ("GetMaxiCode", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetMaxiCode (global::Com.Talvavel.Barcode.Decoderparams.MaxiCode p0);

	/// <summary>
	/// MicroPDF417 and PDF417 are distinct classes; the shared suffix does not let one params
	/// object stand in for the other.
	/// </summary>
	[global::Android.Runtime.Register ("GetMicroPDF417", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetMicroPDF417 (global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417 p0);

	/// <summary>
	/// MicroQR has its own descriptor separate from QRCode, so the two are reached through separate
	/// calls.
	/// </summary>
	[global::Android.Runtime.Register ("GetMicroQR", "(Lcom/talvavel/barcode/decoderparams/MicroQR;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetMicroQR (global::Com.Talvavel.Barcode.Decoderparams.MicroQR p0);

	/// <summary>
	/// Short names are mangled the same way, giving the handler suffix
	/// _Lcom_talvavel_barcode_decoderparams_Msi_Handler.
	/// </summary>
	[global::Android.Runtime.Register ("GetMsi", "(Lcom/talvavel/barcode/decoderparams/Msi;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetMsi (global::Com.Talvavel.Barcode.Decoderparams.Msi p0);

	[global::Android.Runtime.Register ("GetPDF417", "(Lcom/talvavel/barcode/decoderparams/PDF417;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetPDF417 (global::Com.Talvavel.Barcode.Decoderparams.PDF417 p0);

	/// <summary>
	/// Results come back as a Java object reference that the binding wraps in a managed ClResult;
	/// these members return nothing else.
	/// </summary>
	[global::Android.Runtime.Register ("GetPlessey", "(Lcom/talvavel/barcode/decoderparams/Plessey;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetPlessey (global::Com.Talvavel.Barcode.Decoderparams.Plessey p0);

	/// <summary>
	/// The Get and Set entries of each symbology take the same type, so a QRCode object used with
	/// GetQRCode can also be passed to SetQRCode as far as the types go.
	/// </summary>
	[global::Android.Runtime.Register ("GetQRCode", "(Lcom/talvavel/barcode/decoderparams/QRCode;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetQRCode (global::Com.Talvavel.Barcode.Decoderparams.QRCode p0);

	/// <summary>
	/// Unlike the per-symbology getters, this one takes a Decoders value from the decoder package
	/// rather than a decoderparams class. Its signature names
	/// Lcom/talvavel/barcode/decoder/Decoders;.
	/// </summary>
	[global::Android.Runtime.Register ("GetSymbologySwitch", "(Lcom/talvavel/barcode/decoder/Decoders;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetSymbologySwitch (global::Com.Talvavel.Barcode.Decoder.Decoders p0);

	/// <summary>
	/// Any implementer of IAgent must supply GetTelepen along with every other member; leaving one
	/// out fails at compile time, not at run time.
	/// </summary>
	[global::Android.Runtime.Register ("GetTelepen", "(Lcom/talvavel/barcode/decoderparams/Telepen;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetTelepen (global::Com.Talvavel.Barcode.Decoderparams.Telepen p0);

	/// <summary>
	/// The managed method name is free to differ from the Java one; only the Register strings tie
	/// GetTriopticCode39 to its Java counterpart.
	/// </summary>
	[global::Android.Runtime.Register ("GetTriopticCode39", "(Lcom/talvavel/barcode/decoderparams/TriopticCode39;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetTriopticCode39 (global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39 p0);

	/// <summary>
	/// Acronym casing such as UK and UPU is kept in class paths and handler names, because the
	/// mangling only replaces separators.
	/// </summary>
	[global::Android.Runtime.Register ("GetUKPostal", "(Lcom/talvavel/barcode/decoderparams/UKPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetUKPostal (global::Com.Talvavel.Barcode.Decoderparams.UKPostal p0);

	/// <summary>
	/// UPUFICSPostal and USPSPostal differ by a few letters, and a typo in either descriptor still
	/// compiles, so these strings are worth checking against the Java class names.
	/// </summary>
	[global::Android.Runtime.Register ("GetUPUFICSPostal", "(Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetUPUFICSPostal (global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal p0);

	/// <summary>
	/// USPSPostal and USPostal are two different classes, each with its own getter and setter.
	/// </summary>
	[global::Android.Runtime.Register ("GetUSPSPostal", "(Lcom/talvavel/barcode/decoderparams/USPSPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetUSPSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPSPostal p0);

	/// <summary>
	/// Java class lookup by descriptor is case-sensitive, so USPostal must be spelled exactly as
	/// the Java class is.
	/// </summary>
	[global::Android.Runtime.Register ("GetUSPostal", "(Lcom/talvavel/barcode/decoderparams/USPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetUSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPostal p0);

	/// <summary>
	/// UccCoupon is written in mixed case, as are UpcA and UpcE, and the descriptor has to copy
	/// that case exactly.
	/// </summary>
	[global::Android.Runtime.Register ("GetUccCoupon", "(Lcom/talvavel/barcode/decoderparams/UccCoupon;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetUccCoupon (global::Com.Talvavel.Barcode.Decoderparams.UccCoupon p0);

	/// <summary>
	/// Getters here take an argument and return ClResult instead of returning the params type, as
	/// the descriptor (L...UpcA;)L...ClResult; shows.
	/// </summary>
	[global::Android.Runtime.Register ("GetUpcA", "(Lcom/talvavel/barcode/decoderparams/UpcA;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetUpcA (global::Com.Talvavel.Barcode.Decoderparams.UpcA p0);

	/// <summary>
	/// There is no overloading between UpcE1 and UpcE, so their order relative to each other does
	/// not matter.
	/// </summary>
	[global::Android.Runtime.Register ("GetUpcE1", "(Lcom/talvavel/barcode/decoderparams/UpcE1;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetUpcE1 (global::Com.Talvavel.Barcode.Decoderparams.UpcE1 p0);

	/// <summary>
	/// Java permits overloads that differ only in parameters, and the descriptor is what would
	/// separate them, so it is always kept in full even where the name is unique.
	/// </summary>
	[global::Android.Runtime.Register ("GetUpcE", "(Lcom/talvavel/barcode/decoderparams/UpcE;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetUpcE (global::Com.Talvavel.Barcode.Decoderparams.UpcE p0);

	/// <summary>
	/// The Java class is UserPreference, singular, while the method names say UserPreferences; the
	/// descriptor must use the class name, not the method name.
	/// </summary>
	[global::Android.Runtime.Register ("GetUserPreferences", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult GetUserPreferences (global::Com.Talvavel.Barcode.Decoderparams.UserPreference p0);

	/// <summary>
	/// With no parameters, the descriptor is only ()L...ClResult; and the handler has no mangled
	/// suffix. The underscores in the Java name Reset_Reader_To_Default pass through unchanged.
	/// </summary>
	[global::Android.Runtime.Register ("Reset_Reader_To_Default", "()Lcom/talvavel/barcode/decoder/ClResult;", "GetReset_Reader_To_DefaultHandler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult Reset_Reader_To_Default ();

	/// <summary>
	/// Setters share their getter's parameter class and ClResult return; only the Java name and the
	/// Get or Set part of the handler change.
	/// </summary>
	[global::Android.Runtime.Register ("SetAustralianPostal", "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetAustralianPostal (global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal p0);

	/// <summary>
	/// Compared with GetAztec, the handler changes from GetGetAztec_... to GetSetAztec_..., while
	/// the descriptor suffix stays identical.
	/// </summary>
	[global::Android.Runtime.Register ("SetAztec", "(Lcom/talvavel/barcode/decoderparams/Aztec;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetAztec (global::Com.Talvavel.Barcode.Decoderparams.Aztec p0);

	/// <summary>
	/// The descriptor (Ljava/lang/String;) takes a java.lang.String, so the managed string is
	/// converted to a Java string for the call; the handler suffix becomes
	/// _Ljava_lang_String_Handler.
	/// </summary>
	[global::Android.Runtime.Register ("SetCharsetName", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetCharsetName_Ljava_lang_String_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetCharsetName (string p0);

	/// <summary>
	/// Chinese2Of5 belongs to a matched get and set pair. SetCharsetName, SetDependencyItems,
	/// SetScanDurationTime and SetTriggerModeOfUserPreferences have no Get counterpart in this
	/// interface.
	/// </summary>
	[global::Android.Runtime.Register ("SetChinese2Of5", "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetChinese2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5 p0);

	/// <summary>
	/// A managed implementation of IAgent must provide this member too, since the interface
	/// declares no default bodies.
	/// </summary>
	[global::Android.Runtime.Register ("SetCodabar", "(Lcom/talvavel/barcode/decoderparams/Codabar;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetCodabar (global::Com.Talvavel.Barcode.Decoderparams.Codabar p0);

	/// <summary>
	/// Changing the C# return type without editing the part after the closing parenthesis in the
	/// descriptor leaves the managed and Java return types out of step.
	/// </summary>
	[global::Android.Runtime.Register ("SetCode11", "(Lcom/talvavel/barcode/decoderparams/Code11;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetCode11_Lcom_talvavel_barcode_decoderparams_Code11_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetCode11 (global::Com.Talvavel.Barcode.Decoderparams.Code11 p0);

	/// <summary>
	/// Code128 and GS1128 are separate classes despite the shared digits, each with its own setter
	/// and descriptor.
	/// </summary>
	[global::Android.Runtime.Register ("SetCode128", "(Lcom/talvavel/barcode/decoderparams/Code128;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetCode128_Lcom_talvavel_barcode_decoderparams_Code128_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetCode128 (global::Com.Talvavel.Barcode.Decoderparams.Code128 p0);

	/// <summary>
	/// SetCode39 keeps the managed and Java names identical, so the first argument can be checked
	/// against the method name at a glance.
	/// </summary>
	[global::Android.Runtime.Register ("SetCode39", "(Lcom/talvavel/barcode/decoderparams/Code39;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetCode39_Lcom_talvavel_barcode_decoderparams_Code39_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetCode39 (global::Com.Talvavel.Barcode.Decoderparams.Code39 p0);

	/// <summary>
	/// The handler named here is resolved by name through reflection, so the compiler cannot
	/// confirm that it exists on IAgentInvoker.
	/// </summary>
	[global::Android.Runtime.Register ("SetCode93", "(Lcom/talvavel/barcode/decoderparams/Code93;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetCode93_Lcom_talvavel_barcode_decoderparams_Code93_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetCode93 (global::Com.Talvavel.Barcode.Decoderparams.Code93 p0);

	/// <summary>
	/// The Register attribute belongs to this member alone; moving it onto another method would
	/// rebind that method to the Java SetComposite.
	/// </summary>
	[global::Android.Runtime.Register ("SetComposite", "(Lcom/talvavel/barcode/decoderparams/Composite;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetComposite_Lcom_talvavel_barcode_decoderparams_Composite_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetComposite (global::Com.Talvavel.Barcode.Decoderparams.Composite p0);

	/// <summary>
	/// DataMatrix, Aztec, MaxiCode, PDF417, MicroPDF417, QRCode and MicroQR use the same get and
	/// set form as the linear classes, and the interface draws no distinction among them.
	/// </summary>
	[global::Android.Runtime.Register ("SetDataMatrix", "(Lcom/talvavel/barcode/decoderparams/DataMatrix;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetDataMatrix (global::Com.Talvavel.Barcode.Decoderparams.DataMatrix p0);

	/// <summary>
	/// DependencyItems comes from the decoderparams package like the symbology classes, but there
	/// is no GetDependencyItems here, so this interface can only send such an object.
	/// </summary>
	[global::Android.Runtime.Register ("SetDependencyItems", "(Lcom/talvavel/barcode/decoderparams/DependencyItems;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetDependencyItems_Lcom_talvavel_barcode_decoderparams_DependencyItems_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetDependencyItems (global::Com.Talvavel.Barcode.Decoderparams.DependencyItems p0);

	/// <summary>
	/// Each postal setter takes the class of the same name, so a DutchPostal object can only go to
	/// SetDutchPostal.
	/// </summary>
	[global::Android.Runtime.Register ("SetDutchPostal", "(Lcom/talvavel/barcode/decoderparams/DutchPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetDutchPostal (global::Com.Talvavel.Barcode.Decoderparams.DutchPostal p0);

	[global::Android.Runtime.Register ("SetEan13", "(Lcom/talvavel/barcode/decoderparams/Ean13;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetEan13_Lcom_talvavel_barcode_decoderparams_Ean13_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetEan13 (global::Com.Talvavel.Barcode.Decoderparams.Ean13 p0);

	/// <summary>
	/// SetEan8 has no overload, yet its descriptor still spells out its single Ean8 parameter in
	/// full.
	/// </summary>
	[global::Android.Runtime.Register ("SetEan8", "(Lcom/talvavel/barcode/decoderparams/Ean8;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetEan8_Lcom_talvavel_barcode_decoderparams_Ean8_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetEan8 (global::Com.Talvavel.Barcode.Decoderparams.Ean8 p0);

	/// <summary>
	/// Names that mix letters and digits, such as GS1128, stay exactly as written in every string.
	/// </summary>
	[global::Android.Runtime.Register ("SetGS1128", "(Lcom/talvavel/barcode/decoderparams/GS1128;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetGS1128 (global::Com.Talvavel.Barcode.Decoderparams.GS1128 p0);

	/// <summary>
	/// Renaming the managed method SetGS1DataBar14 does not affect the Java side as long as the
	/// Register strings stay, because Java never sees the managed name.
	/// </summary>
	[global::Android.Runtime.Register ("SetGS1DataBar14", "(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetGS1DataBar14 (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14 p0);

	/// <summary>
	/// The descriptor's class name and the handler suffix both spell GS1DataBarExpanded, so the two
	/// must be edited together.
	/// </summary>
	[global::Android.Runtime.Register ("SetGS1DataBarExpanded", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarExpanded;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetGS1DataBarExpanded (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarExpanded p0);

	/// <summary>
	/// GS1DataBarLimited completes the three DataBar setters, each matched one to one with the
	/// getters above.
	/// </summary>
	[global::Android.Runtime.Register ("SetGS1DataBarLimited", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetGS1DataBarLimited (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarLimited p0);

	/// <summary>
	/// The parameter and the return type both sit under com/talvavel/barcode but in sibling
	/// packages: decoderparams for the argument and decoder for the result.
	/// </summary>
	[global::Android.Runtime.Register ("SetISBT128", "(Lcom/talvavel/barcode/decoderparams/ISBT128;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetISBT128 (global::Com.Talvavel.Barcode.Decoderparams.ISBT128 p0);

	/// <summary>
	/// Industrial2Of5 and Interleaved2Of5 begin alike, so check the full class name when copying
	/// either entry.
	/// </summary>
	[global::Android.Runtime.Register ("SetIndustrial2Of5", "(Lcom/talvavel/barcode/decoderparams/Industrial2Of5;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetIndustrial2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Industrial2Of5 p0);

	/// <summary>
	/// In the connector, the type and the assembly are separated by a comma, as in a .NET
	/// assembly-qualified name, and the part before the colon is the handler getter.
	/// </summary>
	[global::Android.Runtime.Register ("SetInterleaved2Of5", "(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetInterleaved2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5 p0);

	/// <summary>
	/// A Java interface cannot be instantiated, so calls here run on a Java object that implements
	/// com/talvavel/barcodebase/IAgent, or on a managed implementer exported to Java.
	/// </summary>
	[global::Android.Runtime.Register ("SetJapanPostal", "(Lcom/talvavel/barcode/decoderparams/JapanPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetJapanPostal (global::Com.Talvavel.Barcode.Decoderparams.JapanPostal p0);

	/// <summary>
	/// 3Of5 versus 2Of5 is one digit in three places, the managed type, the descriptor and the
	/// handler, and all three must agree.
	/// </summary>
	[global::Android.Runtime.Register ("SetKorean3Of5", "(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetKorean3Of5 (global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5 p0);

	/// <summary>
	/// Every symbology class in this interface sits under decoderparams; only Decoders, TriggerType
	/// and ClResult come from decoder.
	/// </summary>
	[global::Android.Runtime.Register ("SetMatrix2Of5", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetMatrix2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5 p0);

	/// <summary>
	/// No member here takes more than two arguments, and SetMaxiCode, like the other symbology
	/// setters, takes exactly one.
	/// </summary>
	[global::Android.Runtime.Register ("SetMaxiCode", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetMaxiCode (global::Com.Talvavel.Barcode.Decoderparams.MaxiCode p0);

	/// <summary>
	/// MicroPDF417 and MicroQR share a prefix, but each is its own class in these signatures, not a
	/// mode of PDF417 or QRCode.
	/// </summary>
	[global::Android.Runtime.Register ("SetMicroPDF417", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetMicroPDF417 (global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417 p0);

	/// <summary>
	/// IAgentInvoker must have a handler getter named exactly GetSetMicroQR_..._MicroQR_Handler for
	/// this binding to resolve.
	/// </summary>
	[global::Android.Runtime.Register ("SetMicroQR", "(Lcom/talvavel/barcode/decoderparams/MicroQR;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetMicroQR (global::Com.Talvavel.Barcode.Decoderparams.MicroQR p0);

	/// <summary>
	/// Msi is spelled in mixed case, not MSI, and because JNI class lookup is case-sensitive the
	/// descriptor must keep Msi.
	/// </summary>
	[global::Android.Runtime.Register ("SetMsi", "(Lcom/talvavel/barcode/decoderparams/Msi;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetMsi (global::Com.Talvavel.Barcode.Decoderparams.Msi p0);

	/// <summary>
	/// PDF417 keeps its capitals in the managed type, the descriptor and the handler alike.
	/// </summary>
	[global::Android.Runtime.Register ("SetPDF417", "(Lcom/talvavel/barcode/decoderparams/PDF417;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetPDF417 (global::Com.Talvavel.Barcode.Decoderparams.PDF417 p0);

	/// <summary>
	/// Setters and getters return the same ClResult type, so code that checks results can treat
	/// both directions alike.
	/// </summary>
	[global::Android.Runtime.Register ("SetPlessey", "(Lcom/talvavel/barcode/decoderparams/Plessey;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetPlessey (global::Com.Talvavel.Barcode.Decoderparams.Plessey p0);

	/// <summary>
	/// QRCode and MicroQR each have their own descriptor, so the two are set through separate calls
	/// with separate params objects.
	/// </summary>
	[global::Android.Runtime.Register ("SetQRCode", "(Lcom/talvavel/barcode/decoderparams/QRCode;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetQRCode (global::Com.Talvavel.Barcode.Decoderparams.QRCode p0);

	/// <summary>
	/// The descriptor (I)V means one Java int, a 32-bit signed value like the C# int, and a void
	/// return, so no ClResult comes back. The handler ends in _IHandler, with no underscore before
	/// Handler, because a primitive carries no semicolon.
	/// </summary>
	[global::Android.Runtime.Register ("SetScanDurationTime", "(I)V", "GetSetScanDurationTime_IHandler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	void SetScanDurationTime (int p0);

	/// <summary>
	/// This pairs with GetSymbologySwitch on the same Decoders type, and its handler suffix names
	/// decoder rather than decoderparams.
	/// </summary>
	[global::Android.Runtime.Register ("SetSymbologySwitch", "(Lcom/talvavel/barcode/decoder/Decoders;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetSymbologySwitch (global::Com.Talvavel.Barcode.Decoder.Decoders p0);

	/// <summary>
	/// SetTelepen's descriptor is character for character the same as GetTelepen's, so renaming the
	/// Java parameter class means editing both lines.
	/// </summary>
	[global::Android.Runtime.Register ("SetTelepen", "(Lcom/talvavel/barcode/decoderparams/Telepen;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetTelepen (global::Com.Talvavel.Barcode.Decoderparams.Telepen p0);

	/// <summary>
	/// TriggerType, like Decoders, lives in the decoder package. This setter has no getter and
	/// takes only the TriggerType value, not a UserPreference object.
	/// </summary>
	[global::Android.Runtime.Register ("SetTriggerModeOfUserPreferences", "(Lcom/talvavel/barcode/decoder/TriggerType;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetTriggerModeOfUserPreferences_Lcom_talvavel_barcode_decoder_TriggerType_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetTriggerModeOfUserPreferences (global::Com.Talvavel.Barcode.Decoder.TriggerType p0);

	/// <summary>
	/// The class path segment is TriopticCode39 in both the descriptor and the handler, with no
	/// separator between Trioptic and Code39.
	/// </summary>
	[global::Android.Runtime.Register ("SetTriopticCode39", "(Lcom/talvavel/barcode/decoderparams/TriopticCode39;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetTriopticCode39 (global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39 p0);

	/// <summary>
	/// UKPostal and USPostal differ by one letter, and a slip between them in a descriptor still
	/// compiles.
	/// </summary>
	[global::Android.Runtime.Register ("SetUKPostal", "(Lcom/talvavel/barcode/decoderparams/UKPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetUKPostal (global::Com.Talvavel.Barcode.Decoderparams.UKPostal p0);

	/// <summary>
	/// UPUFICSPostal is a single token in Java, so splitting it inside the descriptor would name a
	/// class that does not match.
	/// </summary>
	[global::Android.Runtime.Register ("SetUPUFICSPostal", "(Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetUPUFICSPostal (global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal p0);

	/// <summary>
	/// USPSPostal is set by its own call with its own params class, separate from SetUSPostal
	/// below.
	/// </summary>
	[global::Android.Runtime.Register ("SetUSPSPostal", "(Lcom/talvavel/barcode/decoderparams/USPSPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetUSPSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPSPostal p0);

	/// <summary>
	/// SetUSPostal mirrors GetUSPostal, with the same descriptor and a Set handler prefix.
	/// </summary>
	[global::Android.Runtime.Register ("SetUSPostal", "(Lcom/talvavel/barcode/decoderparams/USPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetUSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPostal p0);

	/// <summary>
	/// UccCoupon keeps its mixed case in the descriptor and handler, exactly as in the class path.
	/// </summary>
	[global::Android.Runtime.Register ("SetUccCoupon", "(Lcom/talvavel/barcode/decoderparams/UccCoupon;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetUccCoupon (global::Com.Talvavel.Barcode.Decoderparams.UccCoupon p0);

	/// <summary>
	/// UpcA, UpcE and UpcE1 are three separate classes, each with its own setter.
	/// </summary>
	[global::Android.Runtime.Register ("SetUpcA", "(Lcom/talvavel/barcode/decoderparams/UpcA;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetUpcA (global::Com.Talvavel.Barcode.Decoderparams.UpcA p0);

	/// <summary>
	/// The handler suffix for UpcE1 ends in _UpcE1_Handler and UpcE's ends in _UpcE_Handler; the
	/// digit is the only difference.
	/// </summary>
	[global::Android.Runtime.Register ("SetUpcE1", "(Lcom/talvavel/barcode/decoderparams/UpcE1;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetUpcE1 (global::Com.Talvavel.Barcode.Decoderparams.UpcE1 p0);

	/// <summary>
	/// UpcE is the last single-object setter before SetUserPreferences, which adds a boolean.
	/// </summary>
	[global::Android.Runtime.Register ("SetUpcE", "(Lcom/talvavel/barcode/decoderparams/UpcE;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetUpcE (global::Com.Talvavel.Barcode.Decoderparams.UpcE p0);

	/// <summary>
	/// Signature "(Lcom/talvavel/barcode/decoderparams/UserPreference;Z)" means the second argument
	/// is a Java boolean. The handler name carries a trailing Z for that boolean, so adding or
	/// removing a parameter changes the handler name as well.
	/// </summary>
	[global::Android.Runtime.Register ("SetUserPreferences", "(Lcom/talvavel/barcode/decoderparams/UserPreference;Z)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetUserPreferences_Lcom_talvavel_barcode_decoderparams_UserPreference_ZHandler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult SetUserPreferences (global::Com.Talvavel.Barcode.Decoderparams.UserPreference p0, bool p1);

	/// <summary>
	/// The descriptor (ZZ) means two Java booleans. The Java name is enableScanner in lower case,
	/// while the managed name and the handler capitalize the E. The two booleans are positional, so
	/// swapping them changes the call.
	/// </summary>
	[global::Android.Runtime.Register ("enableScanner", "(ZZ)Lcom/talvavel/barcode/decoder/ClResult;", "GetEnableScanner_ZZHandler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	global::Com.Talvavel.Barcode.Decoder.ClResult EnableScanner (bool p0, bool p1);

	/// <summary>
	/// The descriptor ()V means no arguments and no result, so no ClResult comes back. The Java
	/// name is setMoreConfig in lower case, and the handler GetSetMoreConfigHandler has no
	/// descriptor suffix.
	/// </summary>
	[global::Android.Runtime.Register ("setMoreConfig", "()V", "GetSetMoreConfigHandler:Com.Talvavel.Barcodebase.IAgentInvoker, GalneLio")]
	void SetMoreConfig ();
}
}

/*
 * Exposes a Java enum of barcode decode types to .NET as a sealed class whose instances wrap Java
 * object references. Every member goes through the single static _members table. That table is
 * bound to the Java class path and resolves fields and methods by name plus JNI signature when
 * they are called. Each static property reads one Java enum constant and wraps the returned local
 * reference as a managed object. Value and InvokeValue call Java instance methods that return int,
 * while ValueOf and Values call Java static methods. Nothing but _members is kept here, so each
 * read crosses the JNI boundary again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoder {
	/// <summary>
	/// Maps this managed type to the Java class with that slash-separated path.
	/// DoNotGenerateAcw=true tells the Android build not to produce a Java callable wrapper,
	/// because the Java class already exists and this type only wraps it. The same path is repeated
	/// in _members and in every field and method signature string below, so changing it in one
	/// place and not the others breaks those lookups at runtime.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/BcDecodeType", DoNotGenerateAcw=true)]
	public sealed class BcDecodeType : global::Java.Lang.Enum {
		/// <summary>
		/// Shared lookup table for the whole class. It resolves the Java class and keeps the field
		/// and method IDs it looks up through StaticFields, InstanceMethods and StaticMethods,
		/// keyed by the strings those calls pass. The second argument pairs the Java class with
		/// this managed type, which ThresholdType later reports back.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoder/BcDecodeType", typeof (BcDecodeType));

		/// <summary>
		/// The Register name is the Java field name, Australian_Postal, while the C# property is
		/// AustralianPostal. Every constant below follows this pairing. The C# name is what .NET
		/// callers compile against, but the Register name and the field key string must keep
		/// matching the Java constant exactly.
		/// </summary>
		[global::Android.Runtime.Register ("Australian_Postal")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType AustralianPostal {
			// The key string is the field name, a dot, then the field's JNI type descriptor, which
			// is L, the class path and a semicolon. GetObjectValue returns a local reference to
			// the constant. TransferLocalRef hands that reference to GetObject, which wraps it as
			// a BcDecodeType and releases the local reference, so the caller has nothing to free.
			// A misspelled key fails only when the property is first read, not at build time.
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Australian_Postal.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Aztec")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Aztec {
			// Each read repeats the JNI field read and the wrapping step. Code that checks the
			// type many times, such as inside a scanning loop, can keep the returned object in a
			// local instead of reading the property again.
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Aztec.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Bookland")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Bookland {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Bookland.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Chinese_2_of_5")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Chinese2Of5 {
			// Digits in the Java name are kept while underscores are dropped and letter case
			// changes, so Chinese_2_of_5 becomes Chinese2Of5. To find the matching Java constant,
			// search for the Register string, not the property name.
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Chinese_2_of_5.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Codabar")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Codabar {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Codabar.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Code_11")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Code11 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Code_11.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Code_128")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Code128 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Code_128.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Code_39")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Code39 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Code_39.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Code_39_Full_ASCII")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Code39FullASCII {
			// The property casing here is FullASCII, which is not derived mechanically from the
			// Java name. Callers depend on the exact property name, so renaming it breaks them
			// even though the Java side and the lookup key are unaffected.
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Code_39_Full_ASCII.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Code_93")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Code93 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Code_93.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Composite_CC_A")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType CompositeCCA {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Composite_CC_A.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Composite_CC_B")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType CompositeCCB {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Composite_CC_B.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Composite_CC_C")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType CompositeCCC {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Composite_CC_C.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Coupon_Code")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType CouponCode {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Coupon_Code.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Data_Matrix")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType DataMatrix {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Data_Matrix.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Dutch_Postal")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType DutchPostal {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Dutch_Postal.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("EAN13")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Ean13 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("EAN13.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("EAN13_with_Addon_2")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType EAN13WithAddon2 {
			// The with_Addon variants are separate Java constants read from their own fields, not
			// flags added to Ean13. A comparison against Ean13 therefore does not match a scan
			// reported as EAN13WithAddon2 or EAN13WithAddon5, and code that accepts any EAN-13 has
			// to test each variant.
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("EAN13_with_Addon_2.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("EAN13_with_Addon_5")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType EAN13WithAddon5 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("EAN13_with_Addon_5.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("EAN8")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Ean8 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("EAN8.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("EAN8_with_Addon_2")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType EAN8WithAddon2 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("EAN8_with_Addon_2.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("EAN8_with_Addon_5")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType EAN8WithAddon5 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("EAN8_with_Addon_5.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("EAN_128")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Ean128 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("EAN_128.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("French_Pharmacode")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType FrenchPharmacode {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("French_Pharmacode.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("GS1_DataBar14")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType GS1DataBar14 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("GS1_DataBar14.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("GS1_DataBarExpanded")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType GS1DataBarExpanded {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("GS1_DataBarExpanded.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("GS1_DataBarLimited")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType GS1DataBarLimited {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("GS1_DataBarLimited.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("IATA25")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Iata25 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("IATA25.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("ISBT_128")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Isbt128 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("ISBT_128.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("ISBT_128_Concatenation")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType ISBT128Concatenation {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("ISBT_128_Concatenation.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("ISSN")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Issn {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("ISSN.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Industrial_2_of_5")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Industrial2Of5 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Industrial_2_of_5.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Interleaved_2_of_5")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Interleaved2Of5 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Interleaved_2_of_5.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Italian_Pharmacode")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType ItalianPharmacode {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Italian_Pharmacode.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Japan_Postal")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType JapanPostal {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Japan_Postal.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Korean_3_of_5")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Korean3Of5 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Korean_3_of_5.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("MSI")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Msi {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("MSI.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Macro_Micro_PDF417")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType MacroMicroPDF417 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Macro_Micro_PDF417.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Macro_PDF")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType MacroPDF {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Macro_PDF.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Matrix_2_of_5")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Matrix2Of5 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Matrix_2_of_5.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Maxicode")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Maxicode {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Maxicode.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Micro_PDF")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType MicroPDF {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Micro_PDF.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Micro_QR_Code")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType MicroQRCode {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Micro_QR_Code.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("PDF417")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Pdf417 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("PDF417.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Plessey")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Plessey {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Plessey.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("QR_Code")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType QRCode {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("QR_Code.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("TLC_39")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Tlc39 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("TLC_39.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Telepen")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Telepen {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Telepen.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Trioptic_Code_39")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType TriopticCode39 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Trioptic_Code_39.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("UK_Postal")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType UKPostal {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("UK_Postal.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("UPC_A")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType UpcA {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("UPC_A.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("UPC_A_with_Addon_2")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType UPCAWithAddon2 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("UPC_A_with_Addon_2.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("UPC_A_with_Addon_5")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType UPCAWithAddon5 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("UPC_A_with_Addon_5.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("UPC_E0")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType UpcE0 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("UPC_E0.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("UPC_E0_with_Addon_2")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType UPCE0WithAddon2 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("UPC_E0_with_Addon_2.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("UPC_E0_with_Addon_5")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType UPCE0WithAddon5 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("UPC_E0_with_Addon_5.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("UPC_E1")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType UpcE1 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("UPC_E1.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("UPC_E1_with_Addon_2")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType UPCE1WithAddon2 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("UPC_E1_with_Addon_2.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("UPC_E1_with_Addon_5")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType UPCE1WithAddon5 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("UPC_E1_with_Addon_5.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("UPU_FICS_Postal")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType UPUFICSPostal {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("UPU_FICS_Postal.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("USPS_4CB_One_Code_Intelligent_Mail")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType USPS4CBOneCodeIntelligentMail {
			// Even the longest Java name maps to one C# identifier with the underscores removed.
			// The field key must still carry the full Java spelling, underscores and digits
			// included, followed by the same type descriptor as every other constant.
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("USPS_4CB_One_Code_Intelligent_Mail.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("US_Planet")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType USPlanet {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("US_Planet.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("US_Postnet")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType USPostnet {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("US_Postnet.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Unknown")]
		public static global::Com.Talvavel.Barcode.Decoder.BcDecodeType Unknown {
			// Unknown is read like every other constant. ValueOf(string) called with a name that
			// matches no constant throws from Java rather than returning Unknown, so a fallback to
			// Unknown has to be written by the caller.
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (_members.StaticFields.GetObjectValue ("Unknown.Lcom/talvavel/barcode/decoder/BcDecodeType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Raw JNI handle of the Java class as held by _members. No new reference is created, so
		/// callers must not delete it, and it stays valid only as long as _members keeps its class
		/// reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed side of the same boundary, taken from the type that was passed to
			// _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called when the runtime wraps an existing Java reference, as GetObject does in the
		/// properties and methods here. transfer states whether the handle is a local reference to
		/// take over or one to copy. The constructor is internal, so code outside this assembly
		/// cannot create instances, and each instance should wrap a constant obtained from Java.
		/// </summary>
		internal BcDecodeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int Value {
			[global::Android.Runtime.Register ("getValue", "()I", "")]
			get {
				// InvokeAbstractInt32Method makes a virtual call, so the Java object's own
				// implementation runs. null is passed because the method has no arguments. The key
				// joins the method name and signature, so a change to the Java return type breaks
				// the lookup at runtime.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
			}
		}

		/// <summary>
		/// Binds a separate Java method named value, also with signature ()I. It is a method rather
		/// than a property so its name does not clash with Value. Nothing here ties its result to
		/// getValue, so code should not assume the two return the same number.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()I", "")]
		public unsafe int InvokeValue ()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method ("value.()I", this, null);
		}

		/// <summary>
		/// Static Java valueOf(int). For example, ValueOf(5) places 5 in the single argument slot
		/// and calls the static method. Which constant comes back is decided by the Java method,
		/// not by anything in this class.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(I)Lcom/talvavel/barcode/decoder/BcDecodeType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.BcDecodeType ValueOf (int p0)
		{
			const string __id = "valueOf.(I)Lcom/talvavel/barcode/decoder/BcDecodeType;";
			// stackalloc keeps the one-element argument array off the managed heap. It lives only
			// until this method returns, which is enough because InvokeObjectMethod reads it
			// during the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The trailing ! only silences the nullable warning and checks nothing. A null
			// returned from Java therefore reaches the caller as null.
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Static Java valueOf(String), the lookup every Java enum provides. It matches the exact
		/// Java constant name, so ValueOf("Code_128") returns the same constant as the Code128
		/// property. ValueOf("Code128") throws IllegalArgumentException from Java, and a null name
		/// throws NullPointerException. Both surface in .NET as Java exceptions.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/BcDecodeType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.BcDecodeType ValueOf (string? p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/BcDecodeType;";
			// Creates a Java string holding a copy of p0 as a local reference. A null p0 yields a
			// zero handle, so Java receives null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.BcDecodeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs whether the call returns or throws, so the string's local reference is
				// always deleted. Without this, every call would leave a local reference behind,
				// and only a limited number of local references are available within one native
				// frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static Java values() returns every constant of the enum in Java declaration order, which
		/// need not match the order of the properties above. Java builds a new array on each call,
		/// so the returned array can be changed without affecting later calls.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/talvavel/barcode/decoder/BcDecodeType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.BcDecodeType[] Values ()
		{
			const string __id = "values.()[Lcom/talvavel/barcode/decoder/BcDecodeType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a new managed array and wraps each element as a
			// BcDecodeType. TransferLocalRef then releases the local reference to the array. The
			// cast is needed because GetArray returns a general Array.
			return (global::Com.Talvavel.Barcode.Decoder.BcDecodeType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.BcDecodeType));
		}
	}
}

/*
 * Mirrors the Java enum com.talvavel.barcode.decoder.CodabarDigitAlgorithm in C# as a sealed
 * Java.Lang.Enum wrapper. Its five constants are not cached: each property fetches the Java static
 * field through _members whenever it is read. ValueOf and Values forward to the enum's static Java
 * methods and wrap what comes back. Any behaviour tied to these constants lives in the Java
 * library, not here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoder {

	// Metadata.xml XPath enum reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='CodabarDigitAlgorithm']"
	[Register ("com/talvavel/barcode/decoder/CodabarDigitAlgorithm", DoNotGenerateAcw=true)]
	public sealed partial class CodabarDigitAlgorithm : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='CodabarDigitAlgorithm']/field[@name='NotSupport']"
		[Register ("NotSupport")]
		public static global::Com.Talvavel.Barcode.Decoder.CodabarDigitAlgorithm NotSupport {
			// Reads the Java field NotSupport each time, using the name.signature key that
			// _members resolves. The returned local reference passes to the wrapper through
			// TransferLocalRef.
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.CodabarDigitAlgorithm> (_members.StaticFields.GetObjectValue ("NotSupport.Lcom/talvavel/barcode/decoder/CodabarDigitAlgorithm;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='CodabarDigitAlgorithm']/field[@name='None']"
		[Register ("None")]
		public static global::Com.Talvavel.Barcode.Decoder.CodabarDigitAlgorithm None {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.CodabarDigitAlgorithm> (_members.StaticFields.GetObjectValue ("None.Lcom/talvavel/barcode/decoder/CodabarDigitAlgorithm;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='CodabarDigitAlgorithm']/field[@name='Modulo_16']"
		[Register ("Modulo_16")]
		public static global::Com.Talvavel.Barcode.Decoder.CodabarDigitAlgorithm Modulo16 {
			// The C# name drops the underscore, but Java code and ValueOf(string) know this
			// constant only as "Modulo_16".
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.CodabarDigitAlgorithm> (_members.StaticFields.GetObjectValue ("Modulo_16.Lcom/talvavel/barcode/decoder/CodabarDigitAlgorithm;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='CodabarDigitAlgorithm']/field[@name='Modulo_7DR']"
		[Register ("Modulo_7DR")]
		public static global::Com.Talvavel.Barcode.Decoder.CodabarDigitAlgorithm Modulo7DR {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.CodabarDigitAlgorithm> (_members.StaticFields.GetObjectValue ("Modulo_7DR.Lcom/talvavel/barcode/decoder/CodabarDigitAlgorithm;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='CodabarDigitAlgorithm']/field[@name='Modulo_Both']"
		[Register ("Modulo_Both")]
		public static global::Com.Talvavel.Barcode.Decoder.CodabarDigitAlgorithm ModuloBoth {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.CodabarDigitAlgorithm> (_members.StaticFields.GetObjectValue ("Modulo_Both.Lcom/talvavel/barcode/decoder/CodabarDigitAlgorithm;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// JNI class handle for the Java CodabarDigitAlgorithm, taken from _members. It hides the
		/// base Enum member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives inherited peer code this type's member cache, so lookups run against the
		/// CodabarDigitAlgorithm Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, names the Java class and managed type this binding stands for in the
		/// base peer code.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One shared, read-only cache for the whole type. It maps the Java class name to this
		/// managed type so handles can be wrapped correctly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoder/CodabarDigitAlgorithm", typeof (CodabarDigitAlgorithm));

		/// <summary>
		/// Wraps Java references that already exist. It is internal, so the set of constants is
		/// fixed by Java.
		/// </summary>
		internal CodabarDigitAlgorithm (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='CodabarDigitAlgorithm']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/CodabarDigitAlgorithm;", "")]
		public static unsafe new global::Com.Talvavel.Barcode.Decoder.CodabarDigitAlgorithm ValueOf (string? p0)
		{
			// Allocates a Java string for the name. A null argument becomes a null handle, which
			// Java's enum valueOf rejects.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/CodabarDigitAlgorithm;", __args);
				// Lookup is exact and case-sensitive on the Java name. "Modulo_7DR" matches, but
				// "Modulo7DR", the C# property name, does not and makes Java throw
				// IllegalArgumentException.
				return GetObject<global::Com.Talvavel.Barcode.Decoder.CodabarDigitAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the Java string's local reference even when the lookup threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='CodabarDigitAlgorithm']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/talvavel/barcode/decoder/CodabarDigitAlgorithm;", "")]
		public static unsafe new global::Com.Talvavel.Barcode.Decoder.CodabarDigitAlgorithm [] Values ()
		{
			// Converts the Java values() array into a new managed array in Java declaration order,
			// taking over the returned local reference.
			return (global::Com.Talvavel.Barcode.Decoder.CodabarDigitAlgorithm[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/talvavel/barcode/decoder/CodabarDigitAlgorithm;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.CodabarDigitAlgorithm));
		}

	}
}

/*
 * Mirrors the Java enum com.talvavel.barcode.decoder.Code128SecurityLevel in C# as a sealed
 * Java.Lang.Enum wrapper with three constants. Each property read goes to Java through the static
 * _members cache and wraps the field's handle. ValueOf(string) and Values() call the enum's
 * standard static methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoder {

	// Metadata.xml XPath enum reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='Code128SecurityLevel']"
	[Register ("com/talvavel/barcode/decoder/Code128SecurityLevel", DoNotGenerateAcw=true)]
	public sealed partial class Code128SecurityLevel : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='Code128SecurityLevel']/field[@name='NotSupport']"
		[Register ("NotSupport")]
		public static global::Com.Talvavel.Barcode.Decoder.Code128SecurityLevel NotSupport {
			// Reads the Java static field on every access rather than keeping a managed copy. The
			// key must match both the field name and its JNI type signature.
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.Code128SecurityLevel> (_members.StaticFields.GetObjectValue ("NotSupport.Lcom/talvavel/barcode/decoder/Code128SecurityLevel;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='Code128SecurityLevel']/field[@name='High']"
		[Register ("High")]
		public static global::Com.Talvavel.Barcode.Decoder.Code128SecurityLevel High {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.Code128SecurityLevel> (_members.StaticFields.GetObjectValue ("High.Lcom/talvavel/barcode/decoder/Code128SecurityLevel;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='Code128SecurityLevel']/field[@name='Normal']"
		[Register ("Normal")]
		public static global::Com.Talvavel.Barcode.Decoder.Code128SecurityLevel Normal {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.Code128SecurityLevel> (_members.StaticFields.GetObjectValue ("Normal.Lcom/talvavel/barcode/decoder/Code128SecurityLevel;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// JNI handle of this Java enum class, taken from _members. It is declared new to hide the
		/// Enum base member.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Per-type cache of JNI IDs, created once and used by every member, including the three
		/// constant properties.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoder/Code128SecurityLevel", typeof (Code128SecurityLevel));

		/// <summary>
		/// Wraps an existing Java reference with the given ownership. It is internal, so only the
		/// Java-defined constants exist.
		/// </summary>
		internal Code128SecurityLevel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='Code128SecurityLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/Code128SecurityLevel;", "")]
		public static unsafe new global::Com.Talvavel.Barcode.Decoder.Code128SecurityLevel ValueOf (string? p0)
		{
			// Turns the name into a Java local reference that must be released; the finally block
			// handles that.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/Code128SecurityLevel;", __args);
				// "High" and "Normal" resolve to the matching constants, while any other spelling,
				// including "high", makes Java throw IllegalArgumentException.
				return GetObject<global::Com.Talvavel.Barcode.Decoder.Code128SecurityLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Always frees the Java string, whether valueOf returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='Code128SecurityLevel']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/talvavel/barcode/decoder/Code128SecurityLevel;", "")]
		public static unsafe new global::Com.Talvavel.Barcode.Decoder.Code128SecurityLevel [] Values ()
		{
			// Copies Java's values() result into a new managed array, in Java declaration order.
			return (global::Com.Talvavel.Barcode.Decoder.Code128SecurityLevel[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/talvavel/barcode/decoder/Code128SecurityLevel;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.Code128SecurityLevel));
		}

	}
}

/*
 * Mirrors the Java enum com.talvavel.barcode.decoder.BeepType in C# as a sealed Java.Lang.Enum
 * wrapper. Each static property fetches its Java static field through _members on every read and
 * wraps the resulting handle. ValueOf and Values call the enum's standard static methods, so name
 * lookups and the listing of all constants happen in Java. The wrapper adds no conversion of its
 * own. Unlike BcReaderType, no numeric value or int lookup is exposed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoder {

	// Metadata.xml XPath enum reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']"
	[Register ("com/talvavel/barcode/decoder/BeepType", DoNotGenerateAcw=true)]
	public sealed partial class BeepType : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']/field[@name='Default']"
		[Register ("Default")]
		public static global::Com.Talvavel.Barcode.Decoder.BeepType Default {
			// Each read asks Java for the field named before the dot, whose type is given by the
			// JNI signature after it. A typo in either part only shows up as a failed lookup when
			// the property is first used. The local reference is handed to the wrapper by
			// TransferLocalRef.
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.BeepType> (_members.StaticFields.GetObjectValue ("Default.Lcom/talvavel/barcode/decoder/BeepType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']/field[@name='Notify']"
		[Register ("Notify")]
		public static global::Com.Talvavel.Barcode.Decoder.BeepType Notify {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.BeepType> (_members.StaticFields.GetObjectValue ("Notify.Lcom/talvavel/barcode/decoder/BeepType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']/field[@name='LowBatt']"
		[Register ("LowBatt")]
		public static global::Com.Talvavel.Barcode.Decoder.BeepType LowBatt {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.BeepType> (_members.StaticFields.GetObjectValue ("LowBatt.Lcom/talvavel/barcode/decoder/BeepType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']/field[@name='VoicBeep']"
		[Register ("VoicBeep")]
		public static global::Com.Talvavel.Barcode.Decoder.BeepType VoicBeep {
			// VoicBeep and Hwandsw keep the Java spelling as it stands. ValueOf(string) must be
			// given exactly "VoicBeep" or "Hwandsw".
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.BeepType> (_members.StaticFields.GetObjectValue ("VoicBeep.Lcom/talvavel/barcode/decoder/BeepType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']/field[@name='Alarm2']"
		[Register ("Alarm2")]
		public static global::Com.Talvavel.Barcode.Decoder.BeepType Alarm2 {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.BeepType> (_members.StaticFields.GetObjectValue ("Alarm2.Lcom/talvavel/barcode/decoder/BeepType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']/field[@name='Mute']"
		[Register ("Mute")]
		public static global::Com.Talvavel.Barcode.Decoder.BeepType Mute {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.BeepType> (_members.StaticFields.GetObjectValue ("Mute.Lcom/talvavel/barcode/decoder/BeepType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']/field[@name='MsgBox']"
		[Register ("MsgBox")]
		public static global::Com.Talvavel.Barcode.Decoder.BeepType MsgBox {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.BeepType> (_members.StaticFields.GetObjectValue ("MsgBox.Lcom/talvavel/barcode/decoder/BeepType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']/field[@name='MenuPop']"
		[Register ("MenuPop")]
		public static global::Com.Talvavel.Barcode.Decoder.BeepType MenuPop {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.BeepType> (_members.StaticFields.GetObjectValue ("MenuPop.Lcom/talvavel/barcode/decoder/BeepType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']/field[@name='Hwandsw']"
		[Register ("Hwandsw")]
		public static global::Com.Talvavel.Barcode.Decoder.BeepType Hwandsw {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.BeepType> (_members.StaticFields.GetObjectValue ("Hwandsw.Lcom/talvavel/barcode/decoder/BeepType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']/field[@name='Alarm3']"
		[Register ("Alarm3")]
		public static global::Com.Talvavel.Barcode.Decoder.BeepType Alarm3 {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.BeepType> (_members.StaticFields.GetObjectValue ("Alarm3.Lcom/talvavel/barcode/decoder/BeepType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// JNI handle of the Java BeepType class, taken from _members. It is declared new so it
		/// replaces the inherited Enum value within this type.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base class this type's member cache, so inherited calls look up members on the
		/// BeepType Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base peer code which Java class and managed type
		/// this binding corresponds to.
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
		/// Static readonly, so it is created once for the type and shared by every member and
		/// instance. It caches field and method IDs keyed by the name-plus-signature strings used
		/// above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoder/BeepType", typeof (BeepType));

		/// <summary>
		/// Used only to wrap a reference that already exists on the Java side, with transfer saying
		/// who owns the handle. Being internal, it keeps C# code from inventing constants.
		/// </summary>
		internal BeepType (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/BeepType;", "")]
		public static unsafe new global::Com.Talvavel.Barcode.Decoder.BeepType ValueOf (string? p0)
		{
			// JNIEnv.NewString allocates a Java string local reference for the name. It must be
			// deleted afterwards, which the finally block does.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The buffer holds the single string argument on the stack. Lookup is by exact
				// Java constant name, so "Mute" succeeds while "mute" makes Java throw
				// IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/BeepType;", __args);
				return GetObject<global::Com.Talvavel.Barcode.Decoder.BeepType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the Java string on both the success and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BeepType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/talvavel/barcode/decoder/BeepType;", "")]
		public static unsafe new global::Com.Talvavel.Barcode.Decoder.BeepType [] Values ()
		{
			// Builds a new managed array from the Java values() result, in Java declaration order.
			// Changing that array does not affect the Java enum or later calls.
			return (global::Com.Talvavel.Barcode.Decoder.BeepType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/talvavel/barcode/decoder/BeepType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.BeepType));
		}

	}
}

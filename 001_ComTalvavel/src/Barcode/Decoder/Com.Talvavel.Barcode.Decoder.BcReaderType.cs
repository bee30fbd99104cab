/*
 * Mirrors the Java enum com.talvavel.barcode.decoder.BcReaderType in C# as a sealed Java.Lang.Enum
 * wrapper. Each static property reads the matching Java static field through the shared _members
 * cache and wraps the returned handle, so the constants C# code sees are backed by the Java
 * objects themselves. The class also forwards calls to the instance methods getValue and value,
 * and to the static valueOf overloads and values. Arguments are packed into JNI buffers, and
 * returned references are turned back into wrappers. No managed state is kept besides _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoder {

	// Metadata.xml XPath enum reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']"
	[Register ("com/talvavel/barcode/decoder/BcReaderType", DoNotGenerateAcw=true)]
	public sealed partial class BcReaderType : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/field[@name='None']"
		[Register ("None")]
		public static global::Com.Talvavel.Barcode.Decoder.BcReaderType None {
			// The Java static field is read again on every access, with no managed copy cached.
			// The key is the Java field name, a dot, then its JNI type signature, and both must
			// match the Java class exactly or the lookup fails at run time. TransferLocalRef hands
			// the returned local reference to the wrapper, so nothing is deleted here.
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.BcReaderType> (_members.StaticFields.GetObjectValue ("None.Lcom/talvavel/barcode/decoder/BcReaderType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/field[@name='CL_1D_SM1']"
		[Register ("CL_1D_SM1")]
		public static global::Com.Talvavel.Barcode.Decoder.BcReaderType Cl1dSm1 {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.BcReaderType> (_members.StaticFields.GetObjectValue ("CL_1D_SM1.Lcom/talvavel/barcode/decoder/BcReaderType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/field[@name='SE4750SR_2D']"
		[Register ("SE4750SR_2D")]
		public static global::Com.Talvavel.Barcode.Decoder.BcReaderType Se4750sr2d {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.BcReaderType> (_members.StaticFields.GetObjectValue ("SE4750SR_2D.Lcom/talvavel/barcode/decoder/BcReaderType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/field[@name='SE4750MR_2D']"
		[Register ("SE4750MR_2D")]
		public static global::Com.Talvavel.Barcode.Decoder.BcReaderType Se4750mr2d {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.BcReaderType> (_members.StaticFields.GetObjectValue ("SE4750MR_2D.Lcom/talvavel/barcode/decoder/BcReaderType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/field[@name='Moto_1D_SE1524']"
		[Register ("Moto_1D_SE1524")]
		public static global::Com.Talvavel.Barcode.Decoder.BcReaderType Moto1DSE1524 {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.BcReaderType> (_members.StaticFields.GetObjectValue ("Moto_1D_SE1524.Lcom/talvavel/barcode/decoder/BcReaderType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/field[@name='Moto_1D_SE955']"
		[Register ("Moto_1D_SE955")]
		public static global::Com.Talvavel.Barcode.Decoder.BcReaderType Moto1DSE955 {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.BcReaderType> (_members.StaticFields.GetObjectValue ("Moto_1D_SE955.Lcom/talvavel/barcode/decoder/BcReaderType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/field[@name='Moto_1D_SE965']"
		[Register ("Moto_1D_SE965")]
		public static global::Com.Talvavel.Barcode.Decoder.BcReaderType Moto1DSE965 {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.BcReaderType> (_members.StaticFields.GetObjectValue ("Moto_1D_SE965.Lcom/talvavel/barcode/decoder/BcReaderType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/field[@name='Moto_1D_SE965E']"
		[Register ("Moto_1D_SE965E")]
		public static global::Com.Talvavel.Barcode.Decoder.BcReaderType Moto1DSE965E {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.BcReaderType> (_members.StaticFields.GetObjectValue ("Moto_1D_SE965E.Lcom/talvavel/barcode/decoder/BcReaderType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/field[@name='Moto_1D_SE965I']"
		[Register ("Moto_1D_SE965I")]
		public static global::Com.Talvavel.Barcode.Decoder.BcReaderType Moto1DSE965I {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.BcReaderType> (_members.StaticFields.GetObjectValue ("Moto_1D_SE965I.Lcom/talvavel/barcode/decoder/BcReaderType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/field[@name='Moto_2D_4500']"
		[Register ("Moto_2D_4500")]
		public static global::Com.Talvavel.Barcode.Decoder.BcReaderType Moto2D4500 {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.BcReaderType> (_members.StaticFields.GetObjectValue ("Moto_2D_4500.Lcom/talvavel/barcode/decoder/BcReaderType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/field[@name='Moto_2D_PL4507']"
		[Register ("Moto_2D_PL4507")]
		public static global::Com.Talvavel.Barcode.Decoder.BcReaderType Moto2DPL4507 {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.BcReaderType> (_members.StaticFields.GetObjectValue ("Moto_2D_PL4507.Lcom/talvavel/barcode/decoder/BcReaderType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/field[@name='Intermec_2D_EX25']"
		[Register ("Intermec_2D_EX25")]
		public static global::Com.Talvavel.Barcode.Decoder.BcReaderType Intermec2DEX25 {
			get { return GetObject<global::Com.Talvavel.Barcode.Decoder.BcReaderType> (_members.StaticFields.GetObjectValue ("Intermec_2D_EX25.Lcom/talvavel/barcode/decoder/BcReaderType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// This is the JNI class handle for the Java enum, taken from the peer type reference in
		/// _members. The new modifier hides the base Enum's class_ref, so code here refers to this
		/// Java class rather than java.lang.Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns this type's member cache, so inherited Java.Lang.Object code resolves fields and
		/// methods against this Java class instead of the base enum.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type that this
		/// binding stands for. The base peer code uses them to identify where the bound members are
		/// declared.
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
		/// Shared cache of JNI field and method lookups for the named Java class, used by every
		/// member here. The typeof argument ties that Java name to this managed type, so returned
		/// handles can be wrapped as BcReaderType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoder/BcReaderType", typeof (BcReaderType));

		/// <summary>
		/// Activation constructor used when an existing Java reference is wrapped, as GetObject
		/// does above. Because it is internal, C# callers cannot create new constants and only get
		/// the ones the Java enum defines.
		/// </summary>
		internal BcReaderType (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "")]
			get {
				// Invokes Java getValue() on this instance with no arguments (a null buffer) and
				// returns its int unchanged. The number comes from the Java side and is neither
				// checked nor cached.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()I", "")]
		public unsafe int InvokeValue ()
		{
			// Calls the separate Java method value(), not getValue(). This code does not show that
			// the two return the same number.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("value.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/talvavel/barcode/decoder/BcReaderType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.BcReaderType ValueOf (int p0)
		{
			// One-slot argument buffer on the stack, which avoids a heap allocation and is why the
			// method is unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The int goes unchanged to Java's static valueOf(int), and the Java side decides
			// which constant a number maps to. A null result wraps as null even with the !
			// operator, which only silences the compiler's nullability check.
			return GetObject<global::Com.Talvavel.Barcode.Decoder.BcReaderType> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/talvavel/barcode/decoder/BcReaderType;", __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/BcReaderType;", "")]
		public static unsafe new global::Com.Talvavel.Barcode.Decoder.BcReaderType ValueOf (string? p0)
		{
			// Creates a Java string as a local reference. A null p0 gives a null handle, which a
			// Java enum's valueOf(String) rejects with NullPointerException.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Matching uses the Java constant name and is case-sensitive. For example,
				// "CL_1D_SM1" returns the same constant as Cl1dSm1, but "Cl1dSm1" makes Java throw
				// IllegalArgumentException, which reaches the caller as a managed exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/BcReaderType;", __args);
				return GetObject<global::Com.Talvavel.Barcode.Decoder.BcReaderType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs whether or not valueOf threw, so the string's local reference is always
				// released; a leaked reference per call would pile up in a loop.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoder']/enum[@name='BcReaderType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/talvavel/barcode/decoder/BcReaderType;", "")]
		public static unsafe new global::Com.Talvavel.Barcode.Decoder.BcReaderType [] Values ()
		{
			// Java values() returns a new array of the constants in their Java declaration order.
			// GetArray copies it into a managed BcReaderType array and takes over the returned
			// local reference.
			return (global::Com.Talvavel.Barcode.Decoder.BcReaderType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/talvavel/barcode/decoder/BcReaderType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.BcReaderType));
		}

	}
}

#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoder {
	/// <summary>
	/// Register binds this class to the Java type com/talvavel/barcode/decoder/InverseType.
	/// DoNotGenerateAcw stops the Android build from emitting a Java callable wrapper, because the
	/// Java class is only referred to here, not defined. With a sealed class and an internal
	/// constructor, instances come only from the constant properties, ValueOf, Values or the
	/// runtime's own wrapping.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/InverseType", DoNotGenerateAcw=true)]
	public sealed class InverseType : global::Java.Lang.Enum {
		/// <summary>
		/// The Register name is the Java field name, and it must match the field in the Java class
		/// exactly; renaming the C# property is harmless, but changing this string or the id below
		/// breaks the lookup at runtime.
		/// </summary>
		[global::Android.Runtime.Register ("AutoDetect")]
		public static Com.Talvavel.Barcode.Decoder.InverseType AutoDetect {
			get {
				// The id is the Java field name, a dot, then the field's JNI type descriptor;
				// _members uses both parts to find the static field.
				const string __id = "AutoDetect.Lcom/talvavel/barcode/decoder/InverseType;";
			
				// Nothing is cached: each read of the property makes a fresh JNI field lookup and
				// wraps the result again.
				try {
					// GetObjectValue returns a JNI local reference to the enum constant stored in
					// the Java static field.
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef gives the local reference to the wrapper, which takes
					// ownership of it, so repeated reads in a loop do not leave local references
					// behind. The trailing ! only quiets nullable analysis and adds no runtime
					// check.
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.InverseType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// InverseOnly takes the same read-and-wrap path as AutoDetect; only the field name in its
		/// id differs.
		/// </summary>
		[global::Android.Runtime.Register ("InverseOnly")]
		public static Com.Talvavel.Barcode.Decoder.InverseType InverseOnly {
			get {
				const string __id = "InverseOnly.Lcom/talvavel/barcode/decoder/InverseType;";
			
				try {
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.InverseType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Every wrapper in this file declares a NotSupport constant, each read from its own Java
		/// class, so InverseType.NotSupport and ISBNFormat.NotSupport are different objects of
		/// different types.
		/// </summary>
		[global::Android.Runtime.Register ("NotSupport")]
		public static Com.Talvavel.Barcode.Decoder.InverseType NotSupport {
			get {
				const string __id = "NotSupport.Lcom/talvavel/barcode/decoder/InverseType;";
			
				try {
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.InverseType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// RegularOnly is read the same way, from the RegularOnly field of the InverseType Java
		/// class.
		/// </summary>
		[global::Android.Runtime.Register ("RegularOnly")]
		public static Com.Talvavel.Barcode.Decoder.InverseType RegularOnly {
			get {
				const string __id = "RegularOnly.Lcom/talvavel/barcode/decoder/InverseType;";
			
				try {
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.InverseType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// class_ref gives the raw JNI handle of the Java class held by _members; callers borrow it
		/// and do not own it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared _members lets the inherited Java.Lang.Object and Enum members look
		/// up methods and fields against this Java class instead of a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass is the same class handle as class_ref, both coming from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ThresholdType is the managed type registered with _members, which is InverseType itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor when it needs a managed wrapper for a Java InverseType
		/// handle, for example inside GetObject above; transfer says what the wrapper does with the
		/// reference it receives.
		/// </summary>
		internal InverseType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Although declared after the properties that read it, this static readonly initializer
		/// runs in the type initializer before any static member can use it. It pairs the JNI class
		/// name with the managed type, and every member of the class depends on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoder/InverseType", typeof (InverseType));


		/// <summary>
		/// Register names the Java static method valueOf and its JNI signature: one
		/// java.lang.String argument, an InverseType result.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/InverseType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.InverseType ValueOf (string? p0)
		{
			// NewString makes a Java string local reference from p0; it is created before the try
			// so the finally can always delete it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A one-slot stack buffer holds the single JNI argument; it lives only for this
				// call, which is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's valueOf compares names exactly and case-sensitively, so "AutoDetect"
				// returns that constant, while "autodetect" or a name the Java enum lacks makes
				// the Java side throw. That exception reaches the caller instead of a null result.
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/InverseType;", __args);
				// The returned local reference is wrapped with TransferLocalRef, so the wrapper
				// owns it.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.InverseType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the argument string in finally releases it even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Register names the Java static method values, which takes no arguments and returns an
		/// array of InverseType.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/talvavel/barcode/decoder/InverseType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.InverseType[] Values ()
		{
			// Java's values() builds a new array on each call. GetArray turns it into a managed
			// InverseType[] of wrappers and takes over the array's local reference, so editing the
			// returned array never changes the enum.
			return (global::Com.Talvavel.Barcode.Decoder.InverseType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/talvavel/barcode/decoder/InverseType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.InverseType));
		}
	}

	/// <summary>
	/// Same binding pattern as InverseType, aimed at com/talvavel/barcode/decoder/ISBNFormat; only
	/// the class name and the constant names in ids and signatures differ.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/ISBNFormat", DoNotGenerateAcw=true)]
	public sealed class ISBNFormat : global::Java.Lang.Enum {
		/// <summary>
		/// The Java constant is ISBN_10 while the property is Isbn10; ids and ValueOf use the Java
		/// spelling, so ValueOf("ISBN_10") finds this constant and ValueOf("Isbn10") throws.
		/// </summary>
		[global::Android.Runtime.Register ("ISBN_10")]
		public static Com.Talvavel.Barcode.Decoder.ISBNFormat Isbn10 {
			get {
				const string __id = "ISBN_10.Lcom/talvavel/barcode/decoder/ISBNFormat;";
			
				try {
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ISBNFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Isbn13 maps to the Java field ISBN_13 in the same way, underscore kept in the id.
		/// </summary>
		[global::Android.Runtime.Register ("ISBN_13")]
		public static Com.Talvavel.Barcode.Decoder.ISBNFormat Isbn13 {
			get {
				const string __id = "ISBN_13.Lcom/talvavel/barcode/decoder/ISBNFormat;";
			
				try {
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ISBNFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// NotSupport here is read from ISBNFormat's own field, separate from the NotSupport
		/// constants of the other wrappers.
		/// </summary>
		[global::Android.Runtime.Register ("NotSupport")]
		public static Com.Talvavel.Barcode.Decoder.ISBNFormat NotSupport {
			get {
				const string __id = "NotSupport.Lcom/talvavel/barcode/decoder/ISBNFormat;";
			
				try {
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ISBNFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// The class handle from _members, borrowed rather than owned by callers.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared _members so inherited members resolve against the ISBNFormat Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap ISBNFormat handles that come back from fields, valueOf and
		/// values.
		/// </summary>
		internal ISBNFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Java class name here must be ISBNFormat's; if it named another class, the field ids
		/// above would not resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoder/ISBNFormat", typeof (ISBNFormat));


		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/ISBNFormat;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.ISBNFormat ValueOf (string? p0)
		{
			// The Java string for p0 is a local reference that the finally below deletes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// An unknown or miscased name makes the Java valueOf throw instead of returning
				// null.
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/ISBNFormat;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ISBNFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument string whether or not valueOf succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/talvavel/barcode/decoder/ISBNFormat;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.ISBNFormat[] Values ()
		{
			// Converts the fresh Java array from values() into a managed ISBNFormat[] and takes
			// over its local reference.
			return (global::Com.Talvavel.Barcode.Decoder.ISBNFormat[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/talvavel/barcode/decoder/ISBNFormat;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.ISBNFormat));
		}
	}

	/// <summary>
	/// Binding for com/talvavel/barcode/decoder/ISBTConcatenationType with four constants shown:
	/// Auto, Disable, Enable and NotSupport.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/ISBTConcatenationType", DoNotGenerateAcw=true)]
	public sealed class ISBTConcatenationType : global::Java.Lang.Enum {
		[global::Android.Runtime.Register ("Auto")]
		public static Com.Talvavel.Barcode.Decoder.ISBTConcatenationType Auto {
			get {
				// The descriptor after the dot names ISBTConcatenationType, so this Auto is a
				// different field from MatrixMirrorImage's Auto and yields a different object.
				const string __id = "Auto.Lcom/talvavel/barcode/decoder/ISBTConcatenationType;";
			
				try {
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ISBTConcatenationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("Disable")]
		public static Com.Talvavel.Barcode.Decoder.ISBTConcatenationType Disable {
			get {
				// Disable and Enable are read like Auto, each from its own field name.
				const string __id = "Disable.Lcom/talvavel/barcode/decoder/ISBTConcatenationType;";
			
				try {
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ISBTConcatenationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("Enable")]
		public static Com.Talvavel.Barcode.Decoder.ISBTConcatenationType Enable {
			get {
				const string __id = "Enable.Lcom/talvavel/barcode/decoder/ISBTConcatenationType;";
			
				try {
					// The local reference from the field read passes straight to the wrapper.
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ISBTConcatenationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("NotSupport")]
		public static Com.Talvavel.Barcode.Decoder.ISBTConcatenationType NotSupport {
			get {
				const string __id = "NotSupport.Lcom/talvavel/barcode/decoder/ISBTConcatenationType;";
			
				try {
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.ISBTConcatenationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same borrowed class handle as ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime entry point for wrapping ISBTConcatenationType handles; callers get instances
		/// through the static members.
		/// </summary>
		internal ISBTConcatenationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every field, valueOf and values lookup in this class goes through this one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoder/ISBTConcatenationType", typeof (ISBTConcatenationType));


		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/ISBTConcatenationType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.ISBTConcatenationType ValueOf (string? p0)
		{
			// Created before the try so the finally can release it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The string must match a Java constant name exactly, for example "Enable";
				// anything else throws on the Java side.
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/ISBTConcatenationType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ISBTConcatenationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/talvavel/barcode/decoder/ISBTConcatenationType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.ISBTConcatenationType[] Values ()
		{
			// Each call builds a fresh managed array, so results can be changed without affecting
			// later calls.
			return (global::Com.Talvavel.Barcode.Decoder.ISBTConcatenationType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/talvavel/barcode/decoder/ISBTConcatenationType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.ISBTConcatenationType));
		}
	}

	/// <summary>
	/// Binding for com/talvavel/barcode/decoder/KeyboardEmulationType with four shown constants:
	/// InputMethod, KeyEvent, None and NotSupport.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/KeyboardEmulationType", DoNotGenerateAcw=true)]
	public sealed class KeyboardEmulationType : global::Java.Lang.Enum {
		[global::Android.Runtime.Register ("InputMethod")]
		public static Com.Talvavel.Barcode.Decoder.KeyboardEmulationType InputMethod {
			get {
				const string __id = "InputMethod.Lcom/talvavel/barcode/decoder/KeyboardEmulationType;";
			
				try {
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.KeyboardEmulationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Inside this class the simple name KeyEvent means this property, so code added here that
		/// needs the Android KeyEvent type must qualify it fully.
		/// </summary>
		[global::Android.Runtime.Register ("KeyEvent")]
		public static Com.Talvavel.Barcode.Decoder.KeyboardEmulationType KeyEvent {
			get {
				const string __id = "KeyEvent.Lcom/talvavel/barcode/decoder/KeyboardEmulationType;";
			
				try {
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.KeyboardEmulationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// None is an ordinary enum constant read from the Java field named None, not a null value.
		/// </summary>
		[global::Android.Runtime.Register ("None")]
		public static Com.Talvavel.Barcode.Decoder.KeyboardEmulationType None {
			get {
				const string __id = "None.Lcom/talvavel/barcode/decoder/KeyboardEmulationType;";
			
				try {
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.KeyboardEmulationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("NotSupport")]
		public static Com.Talvavel.Barcode.Decoder.KeyboardEmulationType NotSupport {
			get {
				const string __id = "NotSupport.Lcom/talvavel/barcode/decoder/KeyboardEmulationType;";
			
				try {
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.KeyboardEmulationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Borrowed JNI handle of the KeyboardEmulationType Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime to wrap KeyboardEmulationType handles.
		/// </summary>
		internal KeyboardEmulationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the JNI class name and managed type shared by all members of this wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoder/KeyboardEmulationType", typeof (KeyboardEmulationType));


		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/KeyboardEmulationType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.KeyboardEmulationType ValueOf (string? p0)
		{
			// Local Java string for the name argument, freed in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Exact, case-sensitive name match; "keyEvent" would throw, "KeyEvent" returns the
				// constant.
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/KeyboardEmulationType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.KeyboardEmulationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the argument reference is never left
				// behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/talvavel/barcode/decoder/KeyboardEmulationType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.KeyboardEmulationType[] Values ()
		{
			// Wraps a fresh Java array of all constants as a managed KeyboardEmulationType[].
			return (global::Com.Talvavel.Barcode.Decoder.KeyboardEmulationType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/talvavel/barcode/decoder/KeyboardEmulationType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.KeyboardEmulationType));
		}
	}

	/// <summary>
	/// Binding for com/talvavel/barcode/decoder/MatrixMirrorImage with four shown constants:
	/// Always, Auto, Never and NotSupport.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/MatrixMirrorImage", DoNotGenerateAcw=true)]
	public sealed class MatrixMirrorImage : global::Java.Lang.Enum {
		/// <summary>
		/// Always, like Never below, is a constant of this enum, read from the Java field of that
		/// name.
		/// </summary>
		[global::Android.Runtime.Register ("Always")]
		public static Com.Talvavel.Barcode.Decoder.MatrixMirrorImage Always {
			get {
				const string __id = "Always.Lcom/talvavel/barcode/decoder/MatrixMirrorImage;";
			
				try {
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.MatrixMirrorImage> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("Auto")]
		public static Com.Talvavel.Barcode.Decoder.MatrixMirrorImage Auto {
			get {
				// Auto is looked up with this class's descriptor, separate from
				// ISBTConcatenationType's Auto.
				const string __id = "Auto.Lcom/talvavel/barcode/decoder/MatrixMirrorImage;";
			
				try {
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.MatrixMirrorImage> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("Never")]
		public static Com.Talvavel.Barcode.Decoder.MatrixMirrorImage Never {
			get {
				const string __id = "Never.Lcom/talvavel/barcode/decoder/MatrixMirrorImage;";
			
				try {
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.MatrixMirrorImage> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("NotSupport")]
		public static Com.Talvavel.Barcode.Decoder.MatrixMirrorImage NotSupport {
			get {
				const string __id = "NotSupport.Lcom/talvavel/barcode/decoder/MatrixMirrorImage;";
			
				try {
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.MatrixMirrorImage> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Class handle owned by _members and borrowed by callers.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime constructor for wrapping MatrixMirrorImage handles.
		/// </summary>
		internal MatrixMirrorImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java class name to MatrixMirrorImage; every lookup in this class relies on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoder/MatrixMirrorImage", typeof (MatrixMirrorImage));


		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/MatrixMirrorImage;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.MatrixMirrorImage ValueOf (string? p0)
		{
			// Java string local reference for the name, released in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Names must match the Java constants exactly, so "Auto" works and "AUTO" throws.
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/MatrixMirrorImage;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.MatrixMirrorImage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/talvavel/barcode/decoder/MatrixMirrorImage;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.MatrixMirrorImage[] Values ()
		{
			// Copies the constants into a new managed MatrixMirrorImage[] and takes over the Java
			// array reference.
			return (global::Com.Talvavel.Barcode.Decoder.MatrixMirrorImage[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/talvavel/barcode/decoder/MatrixMirrorImage;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.MatrixMirrorImage));
		}
	}

	/// <summary>
	/// Binding for com/talvavel/barcode/decoder/MsiDigitOption with three shown constants:
	/// NotSupport, OneDigit and TwoDigits.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/MsiDigitOption", DoNotGenerateAcw=true)]
	public sealed class MsiDigitOption : global::Java.Lang.Enum {
		[global::Android.Runtime.Register ("NotSupport")]
		public static Com.Talvavel.Barcode.Decoder.MsiDigitOption NotSupport {
			get {
				const string __id = "NotSupport.Lcom/talvavel/barcode/decoder/MsiDigitOption;";
			
				try {
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.MsiDigitOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// OneDigit and TwoDigits are read from Java fields with those exact names.
		/// </summary>
		[global::Android.Runtime.Register ("OneDigit")]
		public static Com.Talvavel.Barcode.Decoder.MsiDigitOption OneDigit {
			get {
				const string __id = "OneDigit.Lcom/talvavel/barcode/decoder/MsiDigitOption;";
			
				try {
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.MsiDigitOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("TwoDigits")]
		public static Com.Talvavel.Barcode.Decoder.MsiDigitOption TwoDigits {
			get {
				const string __id = "TwoDigits.Lcom/talvavel/barcode/decoder/MsiDigitOption;";
			
				try {
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.MsiDigitOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Borrowed JNI class handle for MsiDigitOption.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime constructor for wrapping MsiDigitOption handles.
		/// </summary>
		internal MsiDigitOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared lookup table for this wrapper's fields and static methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoder/MsiDigitOption", typeof (MsiDigitOption));


		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/MsiDigitOption;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.MsiDigitOption ValueOf (string? p0)
		{
			// Local Java string for the name argument, freed in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// "TwoDigits" returns that constant; "Two_Digits" or a null name makes the Java
				// side throw.
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/MsiDigitOption;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.MsiDigitOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/talvavel/barcode/decoder/MsiDigitOption;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.MsiDigitOption[] Values ()
		{
			// Builds a managed MsiDigitOption[] from the fresh array returned by values().
			return (global::Com.Talvavel.Barcode.Decoder.MsiDigitOption[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/talvavel/barcode/decoder/MsiDigitOption;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.MsiDigitOption));
		}
	}

	/// <summary>
	/// Binding for com/talvavel/barcode/decoder/NOTISEditingType with four shown constants:
	/// ABCD_Upper, None, NotSupport and abcd_Lower.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/NOTISEditingType", DoNotGenerateAcw=true)]
	public sealed class NOTISEditingType : global::Java.Lang.Enum {
		/// <summary>
		/// The Java field is ABCD_Upper and the property is ABCDUpper; ValueOf needs "ABCD_Upper",
		/// and "ABCDUpper" throws.
		/// </summary>
		[global::Android.Runtime.Register ("ABCD_Upper")]
		public static Com.Talvavel.Barcode.Decoder.NOTISEditingType ABCDUpper {
			get {
				const string __id = "ABCD_Upper.Lcom/talvavel/barcode/decoder/NOTISEditingType;";
			
				try {
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.NOTISEditingType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// None is a real constant read from the Java field None, not a null result.
		/// </summary>
		[global::Android.Runtime.Register ("None")]
		public static Com.Talvavel.Barcode.Decoder.NOTISEditingType None {
			get {
				const string __id = "None.Lcom/talvavel/barcode/decoder/NOTISEditingType;";
			
				try {
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.NOTISEditingType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("NotSupport")]
		public static Com.Talvavel.Barcode.Decoder.NOTISEditingType NotSupport {
			get {
				const string __id = "NotSupport.Lcom/talvavel/barcode/decoder/NOTISEditingType;";
			
				try {
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.NOTISEditingType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// This Java name starts in lower case, so ValueOf("abcd_Lower") finds the constant, while
		/// "ABCD_Lower" or the property name "AbcdLower" throws.
		/// </summary>
		[global::Android.Runtime.Register ("abcd_Lower")]
		public static Com.Talvavel.Barcode.Decoder.NOTISEditingType AbcdLower {
			get {
				const string __id = "abcd_Lower.Lcom/talvavel/barcode/decoder/NOTISEditingType;";
			
				try {
					JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvavel.Barcode.Decoder.NOTISEditingType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Borrowed JNI handle of the NOTISEditingType Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime constructor for wrapping NOTISEditingType handles.
		/// </summary>
		internal NOTISEditingType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Pairs the Java class name with NOTISEditingType for every lookup in this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoder/NOTISEditingType", typeof (NOTISEditingType));


		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/NOTISEditingType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.NOTISEditingType ValueOf (string? p0)
		{
			// Local Java string for the name argument, freed in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The match is exact and uses the Java spellings with underscores and their
				// original case.
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/NOTISEditingType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.NOTISEditingType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument string even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/talvavel/barcode/decoder/NOTISEditingType;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.NOTISEditingType[] Values ()
		{
			// Turns the fresh Java array from values() into a managed NOTISEditingType[] and takes
			// over its local reference.
			return (global::Com.Talvavel.Barcode.Decoder.NOTISEditingType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/talvavel/barcode/decoder/NOTISEditingType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.NOTISEditingType));
		}
	}
}
#pragma warning restore 1591

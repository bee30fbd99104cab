/*
 * Exposes a Java enum of five constants, each carrying an integer, as a sealed C# class. The
 * constants are read from Java static fields when accessed. Value and InvokeValue get a constant's
 * integer through two separate Java instance methods. ValueOf resolves a constant either from an
 * integer or from a name, and Values lists every constant. All JNI lookups share the static
 * _members table bound to the Java class path.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoder {
	/// <summary>
	/// The path here and the one in _members must both match the Java class, or every lookup fails
	/// at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvavel/barcode/decoder/RedundancyLevel", DoNotGenerateAcw=true)]
	public sealed class RedundancyLevel : global::Java.Lang.Enum {
		[global::Android.Runtime.Register ("Four")]
		public static global::Com.Talvavel.Barcode.Decoder.RedundancyLevel Four {
			// Each read does a JNI static field lookup and hands the local reference to the new
			// wrapper; the result is not cached.
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.RedundancyLevel> (_members.StaticFields.GetObjectValue ("Four.Lcom/talvavel/barcode/decoder/RedundancyLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("NotSupport")]
		public static global::Com.Talvavel.Barcode.Decoder.RedundancyLevel NotSupport {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.RedundancyLevel> (_members.StaticFields.GetObjectValue ("NotSupport.Lcom/talvavel/barcode/decoder/RedundancyLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("One")]
		public static global::Com.Talvavel.Barcode.Decoder.RedundancyLevel One {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.RedundancyLevel> (_members.StaticFields.GetObjectValue ("One.Lcom/talvavel/barcode/decoder/RedundancyLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Three")]
		public static global::Com.Talvavel.Barcode.Decoder.RedundancyLevel Three {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.RedundancyLevel> (_members.StaticFields.GetObjectValue ("Three.Lcom/talvavel/barcode/decoder/RedundancyLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Two")]
		public static global::Com.Talvavel.Barcode.Decoder.RedundancyLevel Two {
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.RedundancyLevel> (_members.StaticFields.GetObjectValue ("Two.Lcom/talvavel/barcode/decoder/RedundancyLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Internal access to the JNI class handle held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base class calls through this table when it invokes inherited Java members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Not really required for Enums (which this type is)")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These two overrides report the Java class handle and the managed type to the base object
		/// machinery.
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
		/// Constructed only by the runtime, around an existing Java constant, with transfer
		/// deciding ownership of the reference.
		/// </summary>
		internal RedundancyLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static readonly, so it is set up before any constant or method here is reached.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/talvavel/barcode/decoder/RedundancyLevel", typeof (RedundancyLevel));


		public unsafe int Value {
			[global::Android.Runtime.Register ("getValue", "()I", "")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null); }
		}

		/// <summary>
		/// Calls the separate Java method value() in the same virtual way; it is not tied to
		/// getValue here.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()I", "")]
		public unsafe int InvokeValue ()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method ("value.()I", this, null);
		}

		[global::Android.Runtime.Register ("valueOf", "(I)Lcom/talvavel/barcode/decoder/RedundancyLevel;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.RedundancyLevel ValueOf (int p0)
		{
			// One JniArgumentValue on the stack carries the int, which avoids a heap allocation
			// for the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The "(I)" signature in the key selects the int overload of valueOf instead of the
			// String one.
			var __id = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/talvavel/barcode/decoder/RedundancyLevel;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.RedundancyLevel> (__id.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/RedundancyLevel;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.RedundancyLevel ValueOf (string p0)
		{
			// Creates a Java string local reference that the finally block deletes in every case.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Takes exact Java constant names such as "Three"; an unknown name raises an
				// exception from Java.
				var __id = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/RedundancyLevel;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.RedundancyLevel> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/talvavel/barcode/decoder/RedundancyLevel;", "")]
		public static unsafe global::Com.Talvavel.Barcode.Decoder.RedundancyLevel[] Values ()
		{
			// Each call builds a new RedundancyLevel[] from the Java values() array, ordered as
			// declared in Java.
			return (global::Com.Talvavel.Barcode.Decoder.RedundancyLevel[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/talvavel/barcode/decoder/RedundancyLevel;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvavel.Barcode.Decoder.RedundancyLevel));
		}

	}
}

/*
 * Lets managed code read and change the settings of a Java
 * com/talvavel/barcode/decoderparams/GS1128 decoder-parameter object through JNI. The settings are
 * three strings (two application-identifier marks and a field separator) and two Enable_State
 * switches. Every property reads or writes the Java instance field directly, so nothing is held in
 * managed memory. Virtual methods forward to Java, and a static n_ callback with a lazily created
 * delegate for each one routes calls from Java to managed overrides. A constructor first creates
 * and binds the Java object, and only then can any property or method be used.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.OS;
using Android.Runtime;
using Com.Talvavel.Barcode.Decoder;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoderparams
{
	[Register ("com/talvavel/barcode/decoderparams/GS1128", DoNotGenerateAcw = true)]
	public class GS1128 : Java.Lang.Object, IParcelable, ISymbologyInterface
	{
		/// <summary>
		/// Shared lookup table for this class. Each "name.signature" string below must match the
		/// Java field or method exactly, or the lookup fails when that member is used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcode/decoderparams/GS1128", typeof (GS1128));

		/// <summary>
		/// Delegate cache for the five callbacks. Each field stays null until its Get...Handler
		/// method first builds the delegate, and later requests reuse it.
		/// </summary>
		static Delegate cb_GetSymbologyType;
		static Delegate cb_SetIneffective;
		static Delegate cb_describeContents;
		static Delegate cb_readFromParcel_Landroid_os_Parcel_;
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

		[Register ("CREATOR")]
		public static IParcelableCreator Creator {
			get {
				// The static CREATOR field is fetched from Java on each access, and ownership of
				// the local reference passes to the returned wrapper.
				var value = _members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;");
				return GetObject<IParcelableCreator> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// String properties convert in both directions on every access: a get turns the Java
		/// string into a .NET string, and a set creates a new Java string and stores it in the
		/// field.
		/// </summary>
		[Register ("applicationIdentifierMark1")]
		public string ApplicationIdentifierMark1 {
			get { return GetStringField ("applicationIdentifierMark1.Ljava/lang/String;"); }
			set { SetStringField ("applicationIdentifierMark1.Ljava/lang/String;", value); }
		}

		[Register ("applicationIdentifierMark2")]
		public string ApplicationIdentifierMark2 {
			get { return GetStringField ("applicationIdentifierMark2.Ljava/lang/String;"); }
			set { SetStringField ("applicationIdentifierMark2.Ljava/lang/String;", value); }
		}

		/// <summary>
		/// The Enable_State properties hold Java object references, and each read returns a wrapper
		/// for whatever the field holds at that moment.
		/// </summary>
		[Register ("enable")]
		public Enable_State Enable {
			get { return GetObjectField<Enable_State> ("enable.Lcom/talvavel/barcode/decoder/Enable_State;"); }
			set { SetObjectField ("enable.Lcom/talvavel/barcode/decoder/Enable_State;", value); }
		}

		[Register ("enableApplicationIdentifier")]
		public Enable_State EnableApplicationIdentifier {
			get { return GetObjectField<Enable_State> ("enableApplicationIdentifier.Lcom/talvavel/barcode/decoder/Enable_State;"); }
			set { SetObjectField ("enableApplicationIdentifier.Lcom/talvavel/barcode/decoder/Enable_State;", value); }
		}

		[Register ("fieldSeparator")]
		public string FieldSeparator {
			get { return GetStringField ("fieldSeparator.Ljava/lang/String;"); }
			set { SetStringField ("fieldSeparator.Ljava/lang/String;", value); }
		}

		/// <summary>
		/// JNI handle of the Java class resolved by _members, the same value ThresholdClass
		/// returns.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java GS1128 reference has to be wrapped; transfer says whether
		/// this wrapper now owns that reference.
		/// </summary>
		protected GS1128 (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe GS1128 (Parcel p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Java object already exists and is bound to this instance, the constructor
			// stops here instead of creating another one.
			if (Handle != IntPtr.Zero)
				return;

			const string signature = "(Landroid/os/Parcel;)V";
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// Passing GetType() lets a managed subclass be created as its own type, and
				// binding the handle between the Start and Finish calls lets the second call act
				// on this instance.
				var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, args);
			} finally {
				// Keeps the Parcel wrapper reachable until the JNI call has returned, because the
				// call received only its raw handle.
				GC.KeepAlive (p0);
			}
		}

		[Register (".ctor", "()V", "")]
		public unsafe GS1128 ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string signature = "()V";
			var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		T GetObjectField<T> (string fieldId) where T : class, IJavaObject
		{
			var value = _members.InstanceFields.GetObjectValue (fieldId, this);
			// TransferLocalRef makes the new wrapper responsible for the local reference the field
			// read returned.
			return GetObject<T> (value.Handle, JniHandleOwnership.TransferLocalRef);
		}

		void SetObjectField (string fieldId, IJavaObject value)
		{
			// The temporary local reference is released in finally whether or not SetValue
			// succeeds.
			IntPtr handle = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (fieldId, this, new JniObjectReference (handle, JniObjectReferenceType.Invalid));
			} finally {
				JNIEnv.DeleteLocalRef (handle);
			}
		}

		string GetStringField (string fieldId)
		{
			var value = _members.InstanceFields.GetObjectValue (fieldId, this);
			// GetString turns the field's Java string into a .NET string and, under
			// TransferLocalRef, releases the local reference it was given.
			return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
		}

		void SetStringField (string fieldId, string value)
		{
			// Builds a new Java string from value, stores it in the field, then drops the local
			// reference; the field keeps the string reachable on the Java side.
			IntPtr handle = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (fieldId, this, new JniObjectReference (handle, JniObjectReferenceType.Invalid));
			} finally {
				JNIEnv.DeleteLocalRef (handle);
			}
		}

		/// <summary>
		/// Lazily builds and caches the delegate that the Register attribute on the SymbologyType
		/// getter names as its handler.
		/// </summary>
		static Delegate GetGetSymbologyTypeHandler ()
		{
			if (cb_GetSymbologyType == null)
				cb_GetSymbologyType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSymbologyType));
			return cb_GetSymbologyType;
		}

		static IntPtr n_GetSymbologyType (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed GS1128 peer for the Java this; DoNotTransfer leaves that reference
			// with the caller.
			var self = GetObject<GS1128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Going through the virtual property lets a subclass override answer; the result goes
			// back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (self.SymbologyType);
		}

		public virtual SymbologyType SymbologyType {
			[Register ("GetSymbologyType", "()Lcom/talvavel/barcode/decoder/SymbologyType;", "GetGetSymbologyTypeHandler")]
			get {
				unsafe {
					// Calls the Java method virtually and wraps the returned object, taking over
					// its local reference.
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("GetSymbologyType.()Lcom/talvavel/barcode/decoder/SymbologyType;", this, null);
					return GetObject<SymbologyType> (result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		static Delegate GetSetIneffectiveHandler ()
		{
			if (cb_SetIneffective == null)
				cb_SetIneffective = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_SetIneffective));
			return cb_SetIneffective;
		}

		static void n_SetIneffective (IntPtr jnienv, IntPtr native__this)
		{
			var self = GetObject<GS1128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so an override of SetIneffective in a managed subclass is what
			// runs.
			self.SetIneffective ();
		}

		[Register ("SetIneffective", "()V", "GetSetIneffectiveHandler")]
		public virtual unsafe void SetIneffective ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("SetIneffective.()V", this, null);
		}

		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_DescribeContents));
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var self = GetObject<GS1128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed DescribeContents result goes back to Java as-is.
			return self.DescribeContents ();
		}

		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
		}

		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ == null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ReadFromParcel_Landroid_os_Parcel_));
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = GetObject<GS1128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parcel stays owned by the Java caller; only a wrapper is made here.
			var parcel = GetObject<Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			self.ReadFromParcel (parcel);
		}

		[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel (Parcel p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("readFromParcel.(Landroid/os/Parcel;)V", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_WriteToParcel_Landroid_os_Parcel_I));
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			var self = GetObject<GS1128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var parcel = GetObject<Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int from Java becomes ParcelableWriteFlags by a plain cast, so bits the enum
			// does not name are passed on unchanged.
			self.WriteToParcel (parcel, (ParcelableWriteFlags) native_p1);
		}

		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (Parcel p0, [GeneratedEnum] ParcelableWriteFlags p1)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// The flags are sent to Java as a plain int.
				args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}
}

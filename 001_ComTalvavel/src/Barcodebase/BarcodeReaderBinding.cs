/*
 * Binds a Java proxy class, nested in a Binder-based stub of a barcode reader service interface,
 * so managed code can call it and Java can call back into managed overrides. Outbound, each public
 * virtual method puts its argument in a stack-allocated JNI slot, as a Java handle or IntPtr.Zero
 * for null, and invokes the Java method by a "name.descriptor" key. Inbound, the runtime asks the
 * Get...Handler connector named in each Register attribute for a delegate, which is built once and
 * cached in a static cb_ field. That delegate runs a static n_ method, which maps the JNI pointers
 * back to managed objects without taking ownership and calls the same virtual method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcodebase
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface$Stub']"
    public abstract partial class BarcodeReaderServiceInterfaceStub : global::Android.OS.Binder, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface$Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']"
		public partial class Proxy : global::Java.Lang.Object, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface$Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/method[@name='ReadUpcE1' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.UpcE1']]"
			[global::Android.Runtime.Register("ReadUpcE1", "(Lcom/talvavel/barcode/decoderparams/UpcE1;)I", "GetReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler")]
			public virtual unsafe int ReadUpcE1(global::Com.Talvavel.Barcode.Decoderparams.UpcE1? p0)
			{
				// The key joins the Java method name and its JNI descriptor with a dot;
				// "(L...UpcE1;)I" means one UpcE1 object in and an int out, and the lookup fails
				// at call time if this text does not match the Java method exactly.
				const string __id = "ReadUpcE1.(Lcom/talvavel/barcode/decoderparams/UpcE1;)I";
				// The argument marshalling sits inside the try so that the finally block still
				// runs when building the argument or the Java call throws.
				try {
					// One slot is enough for the single parameter; it lives on the stack and is
					// gone when the method returns, so each call makes no heap allocation.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null p0 becomes IntPtr.Zero, which Java sees as null; otherwise the
					// wrapper's existing Java handle is passed, so Java works on the same Java
					// object the wrapper refers to.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The call is dispatched virtually on this object's Java peer, so an override
					// in a Java subclass runs, and its int result is returned unchanged.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				} finally {
					// Keeps the p0 wrapper reachable until the Java call has returned, so the
					// collector cannot finalize it and release its handle while Java still reads
					// it.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// This is the connector that ReadUpcE's Register attribute names; the runtime calls it
			/// to get the delegate that Java-originated ReadUpcE calls go through.
			/// </summary>
			static Delegate GetReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler ()
			{
				// The delegate is created only while the cached field is null, and later requests
				// return that same instance; holding it in a static field also keeps it from being
				// collected while native code refers to it.
				if (cb_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ == null)
					cb_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_));
				return cb_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
			}

			/// <summary>
			/// This is the inbound entry: jnienv and native__this are raw JNI pointers, and
			/// native_p0 is the reference to the UpcE argument.
			/// </summary>
			static int n_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Looks up or creates the managed Proxy for the Java object; DoNotTransfer leaves
				// the reference owned by the JNI caller, so this code must not release it.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument is wrapped the same way, also without taking ownership of its
				// reference.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcE> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Goes through the virtual method, so a managed override handles the call; without
				// an override, the base body sends the call back to Java.
				int __ret = __this.ReadUpcE (p0);
				// The int goes straight back to the Java caller with no translation.
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface$Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/method[@name='ReadUpcE' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.UpcE']]"
			[global::Android.Runtime.Register("ReadUpcE", "(Lcom/talvavel/barcode/decoderparams/UpcE;)I", "GetReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler")]
			public virtual unsafe int ReadUpcE(global::Com.Talvavel.Barcode.Decoderparams.UpcE? p0)
			{
				// The descriptor differs from ReadUpcE1's only in the parameter class; the two
				// overloads are told apart by this string alone.
				const string __id = "ReadUpcE.(Lcom/talvavel/barcode/decoderparams/UpcE;)I";
				// The try block guards the same argument lifetime as in ReadUpcE1.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// For example, ReadUpcE(null) sends IntPtr.Zero, and the Java method receives
					// a null UpcE.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The descriptor ends in I, so the Int32 invoke form is used; the void form
					// would discard the result.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				} finally {
					// Runs on every exit path, including a Java exception surfaced as a managed
					// one.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Lazily supplies the delegate for inbound ReadUserPreferenceSettings calls.
			/// </summary>
			static Delegate GetReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler ()
			{
				// The _JniMarshal_PPL_I delegate has the same shape as the n_ method below: two
				// JNI pointers, one object reference, and an int result.
				if (cb_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ == null)
					cb_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_));
				return cb_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_;
			}

			/// <summary>
			/// Java reaches this static callback when it invokes ReadUserPreferenceSettings on an
			/// object that has a managed peer.
			/// </summary>
			static int n_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Maps native__this back to its managed Proxy without taking ownership of the
				// reference.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Maps the argument reference to a managed UserPreference wrapper without taking
				// ownership.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UserPreference> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the virtual method so a managed subclass can supply the result.
				int __ret = __this.ReadUserPreferenceSettings (p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface$Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/method[@name='ReadUserPreferenceSettings' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.UserPreference']]"
			[global::Android.Runtime.Register("ReadUserPreferenceSettings", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)I", "GetReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler")]
			public virtual unsafe int ReadUserPreferenceSettings(global::Com.Talvavel.Barcode.Decoderparams.UserPreference? p0)
			{
				// The descriptor takes one UserPreference object and returns an int.
				const string __id = "ReadUserPreferenceSettings.(Lcom/talvavel/barcode/decoderparams/UserPreference;)I";
				try {
					// One stack slot holds the single argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Either the Java handle or IntPtr.Zero goes in the slot, so null reaches Java
					// as null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Invokes the Java method virtually and returns its int.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				} finally {
					// Keeps the argument wrapper alive for the full duration of the Java call.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// This connector returns the cached delegate for ResetToDefault.
			/// </summary>
			static Delegate GetResetToDefaultHandler ()
			{
				// Here the delegate type is _JniMarshal_PP_I, matching a callback that takes only
				// the two JNI pointers and returns an int, because this method has no parameters.
				if (cb_ResetToDefault == null)
					cb_ResetToDefault = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_ResetToDefault));
				return cb_ResetToDefault;
			}

			/// <summary>
			/// Java reaches this callback for ResetToDefault; it has no argument to unwrap.
			/// </summary>
			static int n_ResetToDefault (IntPtr jnienv, IntPtr native__this)
			{
				// Resolves the managed Proxy that the Java object belongs to, leaving reference
				// ownership with the caller.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The result of the virtual call is returned directly.
				return __this.ResetToDefault ();
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface$Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/method[@name='ResetToDefault' and count(parameter)=0]"
			[global::Android.Runtime.Register("ResetToDefault", "()I", "GetResetToDefaultHandler")]
			public virtual unsafe int ResetToDefault()
			{
				// The descriptor "()I" means no arguments and an int result.
				const string __id = "ResetToDefault.()I";
				// Passes null for the argument pointer because there are no parameters; with no
				// object argument, there is also no wrapper to keep alive, so no try/finally is
				// needed.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}

			/// <summary>
			/// This connector returns the cached delegate for SetReaderCallback.
			/// </summary>
			static Delegate GetSetReaderCallback_ZHandler ()
			{
				// The _JniMarshal_PPZ_V delegate matches n_SetReaderCallback_Z, which takes the
				// two pointers plus a boolean and returns nothing.
				if (cb_SetReaderCallback_Z == null)
					cb_SetReaderCallback_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetReaderCallback_Z));
				return cb_SetReaderCallback_Z;
			}

			/// <summary>
			/// The boolean arrives as a value, so unlike the object parameters it needs no
			/// GetObject lookup.
			/// </summary>
			static void n_SetReaderCallback_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				// Only the target object needs mapping back to its managed Proxy.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Nothing is returned, matching the V at the end of the descriptor.
				__this.SetReaderCallback (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface$Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/method[@name='SetReaderCallback' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register("SetReaderCallback", "(Z)V", "GetSetReaderCallback_ZHandler")]
			public virtual unsafe void SetReaderCallback(bool p0)
			{
				// "(Z)V" means one Java boolean in and no result.
				const string __id = "SetReaderCallback.(Z)V";
				// One stack slot holds the boolean argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is stored by value, so there is no handle and no wrapper lifetime to
				// protect, which is why this method has no try/finally.
				__args [0] = new JniArgumentValue (p0);
				// The void invoke form is used because the Java method returns nothing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// Lazily supplies the delegate for inbound SetSoftwareTriggerBool calls, following the
			/// same caching rule as the other connectors.
			/// </summary>
			static Delegate GetSetSoftwareTriggerBool_ZHandler ()
			{
				// This uses the same boolean-in, void-out delegate shape as SetReaderCallback.
				if (cb_SetSoftwareTriggerBool_Z == null)
					cb_SetSoftwareTriggerBool_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetSoftwareTriggerBool_Z));
				return cb_SetSoftwareTriggerBool_Z;
			}

			/// <summary>
			/// The inbound boolean is used as is.
			/// </summary>
			static void n_SetSoftwareTriggerBool_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				// Resolves the managed Proxy without taking ownership of the reference.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards the call to the virtual method, which a managed subclass can override.
				__this.SetSoftwareTriggerBool (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface$Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/method[@name='SetSoftwareTriggerBool' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register("SetSoftwareTriggerBool", "(Z)V", "GetSetSoftwareTriggerBool_ZHandler")]
			public virtual unsafe void SetSoftwareTriggerBool(bool p0)
			{
				// The descriptor takes a boolean and returns void.
				const string __id = "SetSoftwareTriggerBool.(Z)V";
				// A single slot holds the argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A true or false value is passed straight through to Java.
				__args [0] = new JniArgumentValue (p0);
				// Any value the Java side might produce is not read, because the call is void.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// Returns the cached delegate that Java-originated WriteAustralianPostal calls use.
			/// </summary>
			static Delegate GetWriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler ()
			{
				// The delegate is built only on the first request, while the field is still null.
				if (cb_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ == null)
					cb_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_));
				return cb_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
			}

			/// <summary>
			/// Handles a Java call carrying one AustralianPostal reference.
			/// </summary>
			static int n_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Maps native__this to its managed Proxy.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the argument without taking ownership of its reference.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Dispatches through the virtual WriteAustralianPostal.
				int __ret = __this.WriteAustralianPostal (p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface$Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/method[@name='WriteAustralianPostal' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.AustralianPostal']]"
			[global::Android.Runtime.Register("WriteAustralianPostal", "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)I", "GetWriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler")]
			public virtual unsafe int WriteAustralianPostal(global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal? p0)
			{
				// The descriptor takes one AustralianPostal object and returns an int.
				const string __id = "WriteAustralianPostal.(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)I";
				try {
					// One stack slot holds the argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the handle, or IntPtr.Zero when p0 is null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Returns the Java method's int unchanged.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				} finally {
					// Keeps p0 alive until Java is done with it.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// The connector for WriteAztec caches its delegate on first use.
			/// </summary>
			static Delegate GetWriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler ()
			{
				// The field being null is the only trigger for creating the delegate.
				if (cb_WriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ == null)
					cb_WriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_WriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_));
				return cb_WriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
			}

			/// <summary>
			/// This is the inbound path for WriteAztec: it resolves both objects, then calls the
			/// virtual method.
			/// </summary>
			static int n_WriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Aztec reference is wrapped without ownership transfer.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Aztec> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.WriteAztec (p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface$Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/method[@name='WriteAztec' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Aztec']]"
			[global::Android.Runtime.Register("WriteAztec", "(Lcom/talvavel/barcode/decoderparams/Aztec;)I", "GetWriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler")]
			public virtual unsafe int WriteAztec(global::Com.Talvavel.Barcode.Decoderparams.Aztec? p0)
			{
				// A typo in this descriptor would only surface when the method is first called.
				const string __id = "WriteAztec.(Lcom/talvavel/barcode/decoderparams/Aztec;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null p0 becomes a null Java argument.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				} finally {
					// Holds the Aztec wrapper until the call completes.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Lazily supplies the delegate for WriteChinese2Of5.
			/// </summary>
			static Delegate GetWriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler ()
			{
				if (cb_WriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ == null)
					cb_WriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_WriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_));
				return cb_WriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
			}

			/// <summary>
			/// Handles a Java call carrying one Chinese2Of5 reference.
			/// </summary>
			static int n_WriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument is wrapped as Chinese2Of5 without taking ownership.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.WriteChinese2Of5 (p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface$Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/method[@name='WriteChinese2Of5' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Chinese2Of5']]"
			[global::Android.Runtime.Register("WriteChinese2Of5", "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)I", "GetWriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler")]
			public virtual unsafe int WriteChinese2Of5(global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5? p0)
			{
				// The descriptor takes one Chinese2Of5 object and returns an int.
				const string __id = "WriteChinese2Of5.(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the handle, or IntPtr.Zero for null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				} finally {
					// Keeps the wrapper reachable for the duration of the call.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// The connector for WriteCodabar builds the delegate once and reuses it.
			/// </summary>
			static Delegate GetWriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler ()
			{
				if (cb_WriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ == null)
					cb_WriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_WriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_));
				return cb_WriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
			}

			/// <summary>
			/// Handles a Java call carrying one Codabar reference.
			/// </summary>
			static int n_WriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Codabar argument while the caller keeps ownership of the reference.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Codabar> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.WriteCodabar (p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface$Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/method[@name='WriteCodabar' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Codabar']]"
			[global::Android.Runtime.Register("WriteCodabar", "(Lcom/talvavel/barcode/decoderparams/Codabar;)I", "GetWriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler")]
			public virtual unsafe int WriteCodabar(global::Com.Talvavel.Barcode.Decoderparams.Codabar? p0)
			{
				// The descriptor takes one Codabar object and returns an int.
				const string __id = "WriteCodabar.(Lcom/talvavel/barcode/decoderparams/Codabar;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null p0 becomes IntPtr.Zero in the slot.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				} finally {
					// Prevents the Codabar wrapper from being collected mid-call.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Lazily supplies the delegate for WriteCode11.
			/// </summary>
			static Delegate GetWriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_Handler ()
			{
				if (cb_WriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_ == null)
					cb_WriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_WriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_));
				return cb_WriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
			}

			/// <summary>
			/// Handles a Java call carrying one Code11 reference.
			/// </summary>
			static int n_WriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Code11 reference without taking ownership.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code11> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.WriteCode11 (p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface$Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/method[@name='WriteCode11' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Code11']]"
			[global::Android.Runtime.Register("WriteCode11", "(Lcom/talvavel/barcode/decoderparams/Code11;)I", "GetWriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_Handler")]
			public virtual unsafe int WriteCode11(global::Com.Talvavel.Barcode.Decoderparams.Code11? p0)
			{
				// The descriptor takes one Code11 object and returns an int.
				const string __id = "WriteCode11.(Lcom/talvavel/barcode/decoderparams/Code11;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the handle, or IntPtr.Zero for null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				} finally {
					// Keeps the Code11 wrapper alive through the call.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// The connector for WriteCode128 caches its delegate.
			/// </summary>
			static Delegate GetWriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_Handler ()
			{
				if (cb_WriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_ == null)
					cb_WriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_WriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_));
				return cb_WriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
			}

			/// <summary>
			/// Handles a Java call carrying one Code128 reference.
			/// </summary>
			static int n_WriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the argument without taking ownership.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code128> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.WriteCode128 (p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface$Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/method[@name='WriteCode128' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Code128']]"
			[global::Android.Runtime.Register("WriteCode128", "(Lcom/talvavel/barcode/decoderparams/Code128;)I", "GetWriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_Handler")]
			public virtual unsafe int WriteCode128(global::Com.Talvavel.Barcode.Decoderparams.Code128? p0)
			{
				// The descriptor takes one Code128 object and returns an int.
				const string __id = "WriteCode128.(Lcom/talvavel/barcode/decoderparams/Code128;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null p0 is sent as IntPtr.Zero.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				} finally {
					// Holds the wrapper until the Java call has returned.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Lazily supplies the delegate for WriteCode39.
			/// </summary>
			static Delegate GetWriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_Handler ()
			{
				if (cb_WriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_ == null)
					cb_WriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_WriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_));
				return cb_WriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
			}

			/// <summary>
			/// Handles a Java call carrying one Code39 reference.
			/// </summary>
			static int n_WriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Code39 argument; ownership stays with the caller.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code39> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.WriteCode39 (p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface$Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/method[@name='WriteCode39' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Code39']]"
			[global::Android.Runtime.Register("WriteCode39", "(Lcom/talvavel/barcode/decoderparams/Code39;)I", "GetWriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_Handler")]
			public virtual unsafe int WriteCode39(global::Com.Talvavel.Barcode.Decoderparams.Code39? p0)
			{
				// The descriptor takes one Code39 object and returns an int.
				const string __id = "WriteCode39.(Lcom/talvavel/barcode/decoderparams/Code39;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the handle, or IntPtr.Zero for null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				} finally {
					// Keeps the Code39 wrapper reachable until the call ends.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// The connector for WriteCode93 creates its delegate once.
			/// </summary>
			static Delegate GetWriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_Handler ()
			{
				if (cb_WriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_ == null)
					cb_WriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_WriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_));
				return cb_WriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
			}

			/// <summary>
			/// Handles a Java call carrying one Code93 reference.
			/// </summary>
			static int n_WriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Code93 argument without ownership transfer.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code93> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.WriteCode93 (p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface$Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/method[@name='WriteCode93' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Code93']]"
			[global::Android.Runtime.Register("WriteCode93", "(Lcom/talvavel/barcode/decoderparams/Code93;)I", "GetWriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_Handler")]
			public virtual unsafe int WriteCode93(global::Com.Talvavel.Barcode.Decoderparams.Code93? p0)
			{
				// The descriptor takes one Code93 object and returns an int.
				const string __id = "WriteCode93.(Lcom/talvavel/barcode/decoderparams/Code93;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null p0 reaches Java as null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				} finally {
					// Keeps the wrapper alive through the call.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Lazily supplies the delegate for WriteComposite.
			/// </summary>
			static Delegate GetWriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_Handler ()
			{
				if (cb_WriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_ == null)
					cb_WriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_WriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_));
				return cb_WriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
			}

			/// <summary>
			/// Handles a Java call carrying one Composite reference.
			/// </summary>
			static int n_WriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Composite reference while the caller keeps ownership.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Composite> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.WriteComposite (p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface$Stub']/class[@name='IBarcodeReaderServiceInterface.Stub.Proxy']/method[@name='WriteComposite' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Composite']]"
			[global::Android.Runtime.Register("WriteComposite", "(Lcom/talvavel/barcode/decoderparams/Composite;)I", "GetWriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_Handler")]
			public virtual unsafe int WriteComposite(global::Com.Talvavel.Barcode.Decoderparams.Composite? p0)
			{
				// The descriptor takes one Composite object and returns an int.
				const string __id = "WriteComposite.(Lcom/talvavel/barcode/decoderparams/Composite;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the handle, or IntPtr.Zero for null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				} finally {
					// Holds the Composite wrapper until Java returns.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// The connector for WriteDataMatrix caches its delegate on first use, as the other
			/// connectors do.
			/// </summary>
			static Delegate GetWriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler ()
			{
				if (cb_WriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ == null)
					cb_WriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_WriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_));
				return cb_WriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
			}

			/// <summary>
			/// Handles a Java call carrying one DataMatrix reference.
			/// </summary>
			static int n_WriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Maps native__this to its managed Proxy without taking ownership.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the DataMatrix argument without taking ownership of its reference.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.DataMatrix> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Dispatches through the virtual WriteDataMatrix so an override can handle it.
				int __ret = __this.WriteDataMatrix (p0);
				// The int result goes back to the Java caller unchanged.
				return __ret;
			}
		}
	}
}

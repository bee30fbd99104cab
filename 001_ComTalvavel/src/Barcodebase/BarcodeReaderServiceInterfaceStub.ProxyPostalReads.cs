/*
 * Binds a Java proxy type so that managed code and Java can call the same set of int-returning
 * methods, each with one Java object parameter. In the managed-to-Java direction, a public virtual
 * method packs the parameter's JNI handle into a one-slot argument buffer and invokes the Java
 * method named by its name-and-signature string through _members. In the Java-to-managed
 * direction, a static n_ callback turns the raw JNI handles back into managed wrappers and calls
 * that virtual method, so a managed override receives the call. Get...Handler connectors lazily
 * build the delegate wrapping an n_ callback and cache it in a static cb_ field shared by all
 * instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcodebase {
	/// <java-name>
	/// com/talvavel/barcodebase/IBarcodeReaderServiceInterface$Stub
	/// </java-name>
	public abstract partial class BarcodeReaderServiceInterfaceStub : global::Android.OS.Binder, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface {


		public partial class Proxy : Java.Lang.Object, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface {

#pragma warning disable 0169
			/// <summary>
			/// Connector named by the Register attribute on ReadOutputSettings; the Android runtime
			/// calls it to get the callback to bind as the Java method's native implementation. The
			/// first call builds the delegate and stores it in the static cb_ field, and later
			/// calls return that same instance. Because the static field holds the delegate, it
			/// cannot be collected while Java may still call through it.
			/// </summary>
			static Delegate GetReadOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler ()
			{
				// The cast to _JniMarshal_PPL_I picks the delegate shape that matches
				// n_ReadOutputSettings: JNIEnv pointer, handle of the receiving object, handle of
				// the one argument, int result. JNINativeWrapper.CreateDelegate wraps that static
				// method so it can be registered as a JNI native entry point.
				if (cb_ReadOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ == null)
					cb_ReadOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_);
				// Returning the cached field rather than a fresh delegate keeps one registered
				// callback per Java method.
				return cb_ReadOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
			}

			/// <summary>
			/// Runs when Java invokes ReadOutputSettings on an object bound to a managed type:
			/// jnienv is the calling thread's JNI environment, native__this the receiver's handle
			/// and native_p0 the argument's handle. The int it returns goes back to the Java caller
			/// unchanged.
			/// </summary>
			static int n_ReadOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Finds or creates the managed Proxy peer for the receiving Java object.
				// DoNotTransfer leaves the handle owned by the JNI caller, so the wrapper neither
				// takes over nor frees this reference.
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument handle is wrapped the same way, again without taking ownership of
				// the reference Java passed in.
				global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Dispatches through the virtual method, so a managed subclass that overrides
				// ReadOutputSettings is the code that handles a call coming from Java.
				int __ret = __this.ReadOutputSettings (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadOutputSettings' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.ReaderOutputConfiguration']]"
			[Register ("ReadOutputSettings", "(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)I", "GetReadOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler")]
			public virtual unsafe int ReadOutputSettings (global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration p0)
			{
				// The try/finally keeps p0 reachable until the Java call has returned, whether it
				// returns normally or throws.
				try {
					// One JNI argument slot on the stack, matching the single parameter in the
					// signature; the buffer vanishes when the method returns, so no heap
					// allocation happens per call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null p0 is sent as IntPtr.Zero, which JNI passes to Java as a null
					// reference; otherwise the wrapper's Handle is passed, referring to the
					// existing Java object. For example, ReadOutputSettings(null) reaches the Java
					// method with a null argument.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("ReadOutputSettings.(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)I", this, __args);
					return __ret;
				} finally {
					// Without this, p0 could become unreachable right after its Handle was read,
					// and finalization could release the Java reference while the call still uses
					// it.
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Java-to-managed entry for ReadNotificationSettings, built like the other n_
			/// callbacks: its three parameters line up with the JNIEnv pointer, receiver handle and
			/// argument handle that JNI supplies.
			/// </summary>
			static int n_ReadNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The receiver handle is wrapped without ownership transfer, so the JNI local
				// reference stays the caller's to release.
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument arrives as a NotificationParams handle and is wrapped without
				// taking ownership.
				global::Com.Talvavel.Barcode.Decoderparams.NotificationParams p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.NotificationParams> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Goes through the virtual ReadNotificationSettings, so an override in a managed
				// subclass answers the Java call.
				int __ret = __this.ReadNotificationSettings (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadNotificationSettings' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.NotificationParams']]"
			[Register ("ReadNotificationSettings", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;)I", "GetReadNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler")]
			public virtual unsafe int ReadNotificationSettings (global::Com.Talvavel.Barcode.Decoderparams.NotificationParams p0)
			{
				// Same pattern as the other managed-to-Java methods: the finally block keeps the
				// argument alive across the JNI call.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null NotificationParams is sent as a JNI null reference; any other value
					// is passed by its existing Java handle.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("ReadNotificationSettings.(Lcom/talvavel/barcode/decoderparams/NotificationParams;)I", this, __args);
					return __ret;
				} finally {
					// Keeps the NotificationParams wrapper reachable until after the Java method
					// returns.
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Lazy create-and-cache connector for ReadUKPostal, using its own cb_ field; each Java
			/// method has a separate field, because sharing one would hand the runtime the wrong
			/// callback.
			/// </summary>
			static Delegate GetReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler ()
			{
				// The null check means the delegate is built on the first lookup only; every later
				// lookup reuses it.
				if (cb_ReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ == null)
					cb_ReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_);
				return cb_ReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
			}

			/// <summary>
			/// Called from Java for ReadUKPostal; it unwraps both handles and forwards to the
			/// virtual method, returning its int unchanged.
			/// </summary>
			static int n_ReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Resolves the managed Proxy peer for the Java receiver without taking ownership
				// of its handle.
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the UKPostal argument handle; DoNotTransfer leaves that reference with the
				// JNI caller.
				global::Com.Talvavel.Barcode.Decoderparams.UKPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UKPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadUKPostal (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadUKPostal' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.UKPostal']]"
			[Register ("ReadUKPostal", "(Lcom/talvavel/barcode/decoderparams/UKPostal;)I", "GetReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler")]
			public virtual unsafe int ReadUKPostal (global::Com.Talvavel.Barcode.Decoderparams.UKPostal p0)
			{
				// The try/finally wraps only the argument marshaling and the JNI call, so p0 stays
				// reachable for exactly that span.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// For example, passing null here sends IntPtr.Zero, and the Java method sees a
					// null UKPostal parameter.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("ReadUKPostal.(Lcom/talvavel/barcode/decoderparams/UKPostal;)I", this, __args);
					return __ret;
				} finally {
					// Prevents the UKPostal wrapper from being finalized while Java still reads
					// through its handle.
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for ReadUPUFICSPostal, caching the wrapped callback in the matching static
			/// cb_ field on first use.
			/// </summary>
			static Delegate GetReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler ()
			{
				// Only the first call reaches CreateDelegate; later calls skip straight to the
				// return.
				if (cb_ReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ == null)
					cb_ReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_);
				return cb_ReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
			}

			/// <summary>
			/// Entry point Java reaches for ReadUPUFICSPostal; its parameter order follows the JNI
			/// calling convention of environment, receiver, argument.
			/// </summary>
			static int n_ReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Looks up the managed Proxy for the Java receiver, leaving handle ownership with
				// JNI.
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the UPUFICSPostal argument handle without ownership transfer.
				global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Virtual dispatch here lets a managed override supply the int returned to Java.
				int __ret = __this.ReadUPUFICSPostal (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadUPUFICSPostal' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.UPUFICSPostal']]"
			[Register ("ReadUPUFICSPostal", "(Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;)I", "GetReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler")]
			public virtual unsafe int ReadUPUFICSPostal (global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal p0)
			{
				try {
					// A single argument slot, since the descriptor declares exactly one parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("ReadUPUFICSPostal.(Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;)I", this, __args);
					return __ret;
				} finally {
					// Keeps p0 alive through the Java call so its handle stays valid.
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for ReadUSPSPostal: builds the wrapped n_ callback once and reuses it from
			/// the static field.
			/// </summary>
			static Delegate GetReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler ()
			{
				if (cb_ReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ == null)
					cb_ReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_);
				return cb_ReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
			}

			/// <summary>
			/// Java-to-managed bridge for ReadUSPSPostal, wrapping the receiver and argument
			/// handles before calling the virtual method.
			/// </summary>
			static int n_ReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The managed peer is fetched with DoNotTransfer, so the caller's JNI reference is
				// neither adopted nor deleted.
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The USPSPostal argument is wrapped the same way.
				global::Com.Talvavel.Barcode.Decoderparams.USPSPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.USPSPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
				// An override of ReadUSPSPostal in a managed subclass receives this call; its int
				// result goes back to Java.
				int __ret = __this.ReadUSPSPostal (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadUSPSPostal' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.USPSPostal']]"
			[Register ("ReadUSPSPostal", "(Lcom/talvavel/barcode/decoderparams/USPSPostal;)I", "GetReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler")]
			public virtual unsafe int ReadUSPSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPSPostal p0)
			{
				// Marshals the USPSPostal argument and calls the Java method, keeping p0 alive
				// until the finally block.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null turns into IntPtr.Zero, so Java receives a null USPSPostal; otherwise
					// the live Java handle is passed.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Looks up and calls ReadUSPSPostal by the descriptor
					// (Lcom/talvavel/barcode/decoderparams/USPSPostal;)I, which names one
					// USPSPostal parameter and an int result.
					int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("ReadUSPSPostal.(Lcom/talvavel/barcode/decoderparams/USPSPostal;)I", this, __args);
					return __ret;
				} finally {
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for ReadUSPostal; note it has its own cb_ field, distinct from the one
			/// used for ReadUSPSPostal.
			/// </summary>
			static Delegate GetReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_Handler ()
			{
				if (cb_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ == null)
					cb_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_);
				return cb_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
			}

			/// <summary>
			/// Native callback for ReadUSPostal, forwarding the wrapped argument to the managed
			/// virtual method.
			/// </summary>
			static int n_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the USPostal argument handle, leaving ownership with the JNI caller.
				global::Com.Talvavel.Barcode.Decoderparams.USPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.USPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadUSPostal (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadUSPostal' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.USPostal']]"
			[Register ("ReadUSPostal", "(Lcom/talvavel/barcode/decoderparams/USPostal;)I", "GetReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_Handler")]
			public virtual unsafe int ReadUSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPostal p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("ReadUSPostal.(Lcom/talvavel/barcode/decoderparams/USPostal;)I", this, __args);
					return __ret;
				} finally {
					// Keeps the USPostal wrapper reachable until the JNI call completes.
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for ReadUccCoupon, creating the wrapped callback once and then returning
			/// it from the cache.
			/// </summary>
			static Delegate GetReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler ()
			{
				if (cb_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ == null)
					cb_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_);
				return cb_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
			}

			/// <summary>
			/// Entry from Java for ReadUccCoupon; it wraps both handles and returns the managed
			/// method's int to Java.
			/// </summary>
			static int n_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the UccCoupon argument without taking ownership of the JNI reference.
				global::Com.Talvavel.Barcode.Decoderparams.UccCoupon p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UccCoupon> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Virtual dispatch sends the call to any managed override of ReadUccCoupon.
				int __ret = __this.ReadUccCoupon (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadUccCoupon' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.UccCoupon']]"
			[Register ("ReadUccCoupon", "(Lcom/talvavel/barcode/decoderparams/UccCoupon;)I", "GetReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler")]
			public virtual unsafe int ReadUccCoupon (global::Com.Talvavel.Barcode.Decoderparams.UccCoupon p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null UccCoupon reaches Java as null; a non-null one is passed by its
					// existing handle.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("ReadUccCoupon.(Lcom/talvavel/barcode/decoderparams/UccCoupon;)I", this, __args);
					return __ret;
				} finally {
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for ReadUpcA, using the same lazy caching as the other connectors.
			/// </summary>
			static Delegate GetReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler ()
			{
				if (cb_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ == null)
					cb_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_);
				return cb_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
			}

			/// <summary>
			/// Native callback for ReadUpcA: unwraps the receiver and argument handles and forwards
			/// to the virtual method.
			/// </summary>
			static int n_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The UpcA argument handle is wrapped with DoNotTransfer, so the JNI caller still
				// owns it.
				global::Com.Talvavel.Barcode.Decoderparams.UpcA p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcA> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadUpcA (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadUpcA' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.UpcA']]"
			[Register ("ReadUpcA", "(Lcom/talvavel/barcode/decoderparams/UpcA;)I", "GetReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler")]
			public virtual unsafe int ReadUpcA (global::Com.Talvavel.Barcode.Decoderparams.UpcA p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Packs the UpcA handle, or IntPtr.Zero for null, into the single argument
					// slot.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("ReadUpcA.(Lcom/talvavel/barcode/decoderparams/UpcA;)I", this, __args);
					return __ret;
				} finally {
					// Keeps p0 alive across the Java call.
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for ReadUpcE1, caching its wrapped callback in the ReadUpcE1 cb_ field.
			/// </summary>
			static Delegate GetReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler ()
			{
				if (cb_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ == null)
					cb_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_);
				return cb_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
			}

			/// <summary>
			/// Java-to-managed bridge for ReadUpcE1, with the same environment, receiver and
			/// argument parameters as the other callbacks.
			/// </summary>
			static int n_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the UpcE1 argument handle without ownership transfer.
				global::Com.Talvavel.Barcode.Decoderparams.UpcE1 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcE1> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Calls ReadUpcE1 on the managed peer and hands its int straight back to Java.
				int __ret = __this.ReadUpcE1 (p0);
				return __ret;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Connector for ReadQRCode, building its wrapped callback once on first lookup.
			/// </summary>
			static Delegate GetReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler ()
			{
				if (cb_ReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ == null)
					cb_ReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_);
				return cb_ReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
			}

			/// <summary>
			/// Native callback for ReadQRCode; the receiver and the argument are both resolved to
			/// managed wrappers before the call.
			/// </summary>
			static int n_ReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The QRCode argument is wrapped with DoNotTransfer, leaving the reference to the
				// JNI caller.
				global::Com.Talvavel.Barcode.Decoderparams.QRCode p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.QRCode> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadQRCode (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadQRCode' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.QRCode']]"
			[Register ("ReadQRCode", "(Lcom/talvavel/barcode/decoderparams/QRCode;)I", "GetReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler")]
			public virtual unsafe int ReadQRCode (global::Com.Talvavel.Barcode.Decoderparams.QRCode p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null QRCode is passed to Java as a null reference.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("ReadQRCode.(Lcom/talvavel/barcode/decoderparams/QRCode;)I", this, __args);
					return __ret;
				} finally {
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for ReadTelepen, caching its delegate so the same callback is used for
			/// every registration lookup.
			/// </summary>
			static Delegate GetReadTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_Handler ()
			{
				if (cb_ReadTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_ == null)
					cb_ReadTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_);
				return cb_ReadTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_;
			}

			/// <summary>
			/// Entry point for Java calls to ReadTelepen, forwarding to the virtual managed method.
			/// </summary>
			static int n_ReadTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Telepen argument handle without ownership transfer.
				global::Com.Talvavel.Barcode.Decoderparams.Telepen p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Telepen> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadTelepen (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadTelepen' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Telepen']]"
			[Register ("ReadTelepen", "(Lcom/talvavel/barcode/decoderparams/Telepen;)I", "GetReadTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_Handler")]
			public virtual unsafe int ReadTelepen (global::Com.Talvavel.Barcode.Decoderparams.Telepen p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes IntPtr.Zero for a null Telepen, otherwise the existing Java handle.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("ReadTelepen.(Lcom/talvavel/barcode/decoderparams/Telepen;)I", this, __args);
					return __ret;
				} finally {
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for ReadPDF417, lazily creating and then reusing its wrapped callback.
			/// </summary>
			static Delegate GetReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler ()
			{
				if (cb_ReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ == null)
					cb_ReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_);
				return cb_ReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
			}

			/// <summary>
			/// Native callback for ReadPDF417; its int result flows back to the Java caller
			/// unchanged.
			/// </summary>
			static int n_ReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the PDF417 argument handle, leaving ownership with the JNI caller.
				global::Com.Talvavel.Barcode.Decoderparams.PDF417 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.PDF417> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadPDF417 (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadPDF417' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.PDF417']]"
			[Register ("ReadPDF417", "(Lcom/talvavel/barcode/decoderparams/PDF417;)I", "GetReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler")]
			public virtual unsafe int ReadPDF417 (global::Com.Talvavel.Barcode.Decoderparams.PDF417 p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null PDF417 becomes IntPtr.Zero, which Java sees as null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Calls the Java ReadPDF417 matching the descriptor
					// (Lcom/talvavel/barcode/decoderparams/PDF417;)I.
					int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("ReadPDF417.(Lcom/talvavel/barcode/decoderparams/PDF417;)I", this, __args);
					return __ret;
				} finally {
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for ReadPlessey, with its own cached delegate field.
			/// </summary>
			static Delegate GetReadPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_Handler ()
			{
				if (cb_ReadPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_ == null)
					cb_ReadPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_);
				return cb_ReadPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_;
			}

			/// <summary>
			/// Java-to-managed bridge for ReadPlessey, unwrapping both handles before the virtual
			/// call.
			/// </summary>
			static int n_ReadPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Plessey argument handle with DoNotTransfer.
				global::Com.Talvavel.Barcode.Decoderparams.Plessey p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Plessey> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadPlessey (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadPlessey' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Plessey']]"
			[Register ("ReadPlessey", "(Lcom/talvavel/barcode/decoderparams/Plessey;)I", "GetReadPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_Handler")]
			public virtual unsafe int ReadPlessey (global::Com.Talvavel.Barcode.Decoderparams.Plessey p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null Plessey is sent as a JNI null reference; otherwise its live handle is
					// sent.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Invokes ReadPlessey by the descriptor
					// (Lcom/talvavel/barcode/decoderparams/Plessey;)I.
					int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("ReadPlessey.(Lcom/talvavel/barcode/decoderparams/Plessey;)I", this, __args);
					return __ret;
				} finally {
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for ReadTriopticCode39, caching the wrapped callback on first use.
			/// </summary>
			static Delegate GetReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler ()
			{
				if (cb_ReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ == null)
					cb_ReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_);
				return cb_ReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
			}

			/// <summary>
			/// Native callback for ReadTriopticCode39, forwarding the wrapped argument to the
			/// virtual method and returning its int.
			/// </summary>
			static int n_ReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the TriopticCode39 argument handle without ownership transfer.
				global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadTriopticCode39 (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcodebase']/interface[@name='IBarcodeReaderServiceInterface']/method[@name='ReadTriopticCode39' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.TriopticCode39']]"
			[Register ("ReadTriopticCode39", "(Lcom/talvavel/barcode/decoderparams/TriopticCode39;)I", "GetReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler")]
			public virtual unsafe int ReadTriopticCode39 (global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39 p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// One slot holds the TriopticCode39 handle, or IntPtr.Zero when the argument
					// is null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("ReadTriopticCode39.(Lcom/talvavel/barcode/decoderparams/TriopticCode39;)I", this, __args);
					return __ret;
				} finally {
					// Keeps the TriopticCode39 wrapper reachable until the Java call has returned.
					GC.KeepAlive (p0);
				}
			}
		}
	}
}

/*
 * Connects the Java Stub.Proxy methods to managed code in both directions. Each write method takes
 * one decoder-parameter object and returns an int. Outbound, each public virtual method puts its
 * argument's JNI handle in a one-slot stack buffer. It then asks the shared _members table to
 * invoke the Java method named by a "name.signature" id. Inbound, the Register attribute names a
 * Get...Handler method that builds and caches a delegate to a static n_ method, which turns the
 * raw JNI pointers back into managed wrappers and calls the virtual method; asBinder follows the
 * same two-way pattern but returns an object handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcodebase {
	public abstract partial class BarcodeReaderServiceInterfaceStub : global::Android.OS.Binder, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface {
		public partial class Proxy : global::Java.Lang.Object, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface {
#pragma warning disable 0169
			/// <summary>
			/// The third Register argument on WriteUPUFICSPostal names this method, and the binding
			/// runtime finds it by that string when a managed subclass overrides the method.
			/// Renaming it without updating the attribute breaks native registration. The delegate
			/// is built once and kept in the cb_ field. Two threads racing here may each build one,
			/// but both route to the same n_ method.
			/// </summary>
			static Delegate GetWriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler ()
			{
				// Func<IntPtr, IntPtr, IntPtr, int> has the JNI shape of a native instance method
				// with one object parameter: environment pointer, receiver, argument and int
				// result. JNINativeWrapper wraps it so managed exceptions are handled at the JNI
				// boundary instead of unwinding into Java frames.
				if (cb_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ == null)
					cb_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_);
				return cb_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
			}

			/// <summary>
			/// Java reaches this entry point when it calls WriteUPUFICSPostal on an object whose
			/// managed peer is a Proxy subclass. DoNotTransfer leaves both incoming local
			/// references owned by the JNI frame, so the wrappers built here must not delete them.
			/// </summary>
			static int n_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The null-forgiving operator assumes the receiver pointer always maps to a Proxy
				// peer; an unrelated object here would surface as a failure inside GetObject or
				// the call below.
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// When Java passed null, native_p0 is zero, p0 stays null and the override
				// receives null.
				global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Virtual dispatch runs the managed override if there is one, otherwise the base
				// method below, which calls straight back into Java.
				int __ret = __this.WriteUPUFICSPostal (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// The signature "(L...UPUFICSPostal;)I" means one argument of that class and an int
			/// result. It must match the Java declaration exactly, or method lookup fails at call
			/// time.
			/// </summary>
			[global::Android.Runtime.Register ("WriteUPUFICSPostal", "(Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;)I", "GetWriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler")]
			public unsafe virtual int WriteUPUFICSPostal (global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal? p0)
			{
				// The id joins the Java method name and its JNI signature with a dot; _members
				// uses it as the key to resolve the Java method ID and reuse it.
				const string __id = "WriteUPUFICSPostal.(Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;)I";
				try {
					// stackalloc keeps the single argument slot on the stack, which is why the
					// method is marked unsafe; the buffer lives only for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null p0 becomes IntPtr.Zero, which Java receives as a null reference.
					// Otherwise the wrapper's existing handle is passed and no new reference is
					// created.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The int is returned exactly as the Java method produced it, with no managed
					// interpretation.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
					// Keeps p0's wrapper reachable until the Java call returns. Without it the
					// collector could finalize p0 and release the handle still sitting in the
					// argument slot.
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Same lazy, cached delegate pattern as above. The handler is found through the string
			/// in the Register attribute on WriteUSPSPostal, so both names must stay in step.
			/// </summary>
			static Delegate GetWriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler ()
			{
				if (cb_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ == null)
					cb_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_);
				return cb_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
			}

			/// <summary>
			/// Inbound path for WriteUSPSPostal. Incoming references are borrowed, not owned, and a
			/// null Java argument arrives as a null USPSPostal.
			/// </summary>
			static int n_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Talvavel.Barcode.Decoderparams.USPSPostal? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.USPSPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.WriteUSPSPostal (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// The descriptor names the USPSPostal class with slashes, as JNI requires, rather than
			/// the dotted managed namespace.
			/// </summary>
			[global::Android.Runtime.Register ("WriteUSPSPostal", "(Lcom/talvavel/barcode/decoderparams/USPSPostal;)I", "GetWriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler")]
			public unsafe virtual int WriteUSPSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPSPostal? p0)
			{
				const string __id = "WriteUSPSPostal.(Lcom/talvavel/barcode/decoderparams/USPSPostal;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passing IntPtr.Zero for a null argument lets Java decide how to treat a
					// missing USPSPostal; no managed check rejects it.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
					// Without this the collector could reclaim the USPSPostal wrapper mid-call,
					// because after reading Handle nothing else keeps it reachable.
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds and caches the WriteUSPostal delegate on first use; any later request returns
			/// the cached one.
			/// </summary>
			static Delegate GetWriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_Handler ()
			{
				if (cb_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ == null)
					cb_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_);
				return cb_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
			}

			/// <summary>
			/// Java calls this for WriteUSPostal on a managed subclass peer. It maps both pointers
			/// without taking ownership and forwards to the virtual method.
			/// </summary>
			static int n_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Talvavel.Barcode.Decoderparams.USPostal? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.USPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.WriteUSPostal (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// The name, signature and handler must agree with the Java method, whose only
			/// difference from the neighbouring write methods is the parameter class USPostal.
			/// </summary>
			[global::Android.Runtime.Register ("WriteUSPostal", "(Lcom/talvavel/barcode/decoderparams/USPostal;)I", "GetWriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_Handler")]
			public unsafe virtual int WriteUSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPostal? p0)
			{
				const string __id = "WriteUSPostal.(Lcom/talvavel/barcode/decoderparams/USPostal;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for WriteUccCoupon, found by the name in its Register attribute and cached
			/// after the first call.
			/// </summary>
			static Delegate GetWriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler ()
			{
				if (cb_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ == null)
					cb_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_);
				return cb_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
			}

			/// <summary>
			/// Inbound WriteUccCoupon: the int from the managed method goes back to Java unchanged
			/// as the native return value.
			/// </summary>
			static int n_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Talvavel.Barcode.Decoderparams.UccCoupon? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UccCoupon> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.WriteUccCoupon (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// The JNI descriptor reads as one UccCoupon argument and an int result.
			/// </summary>
			[global::Android.Runtime.Register ("WriteUccCoupon", "(Lcom/talvavel/barcode/decoderparams/UccCoupon;)I", "GetWriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler")]
			public unsafe virtual int WriteUccCoupon (global::Com.Talvavel.Barcode.Decoderparams.UccCoupon? p0)
			{
				const string __id = "WriteUccCoupon.(Lcom/talvavel/barcode/decoderparams/UccCoupon;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Lazily creates the UpcA delegate. Its Func type must keep the same three pointer
			/// arguments and int result as the n_ method below.
			/// </summary>
			static Delegate GetWriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler ()
			{
				if (cb_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ == null)
					cb_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_);
				return cb_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
			}

			/// <summary>
			/// Entry point for WriteUpcA calls from Java; GetObject returns the existing managed
			/// wrapper for a handle or creates one.
			/// </summary>
			static int n_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Talvavel.Barcode.Decoderparams.UpcA? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcA> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.WriteUpcA (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// For example, a managed call WriteUpcA(null) packs IntPtr.Zero and returns whatever
			/// int the Java method gives for a null argument.
			/// </summary>
			[global::Android.Runtime.Register ("WriteUpcA", "(Lcom/talvavel/barcode/decoderparams/UpcA;)I", "GetWriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler")]
			public unsafe virtual int WriteUpcA (global::Com.Talvavel.Barcode.Decoderparams.UpcA? p0)
			{
				const string __id = "WriteUpcA.(Lcom/talvavel/barcode/decoderparams/UpcA;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// UpcE1 handler; it has its own cb_ field, separate from the UpcE handler below,
			/// because each Java method is registered on its own.
			/// </summary>
			static Delegate GetWriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler ()
			{
				if (cb_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ == null)
					cb_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_);
				return cb_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
			}

			/// <summary>
			/// Maps the UpcE1 argument and forwards it to the virtual WriteUpcE1.
			/// </summary>
			static int n_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Talvavel.Barcode.Decoderparams.UpcE1? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcE1> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.WriteUpcE1 (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// UpcE1 and UpcE are distinct classes with distinct descriptors, so their ids and
			/// method IDs never collide in _members.
			/// </summary>
			[global::Android.Runtime.Register ("WriteUpcE1", "(Lcom/talvavel/barcode/decoderparams/UpcE1;)I", "GetWriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler")]
			public unsafe virtual int WriteUpcE1 (global::Com.Talvavel.Barcode.Decoderparams.UpcE1? p0)
			{
				const string __id = "WriteUpcE1.(Lcom/talvavel/barcode/decoderparams/UpcE1;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Lazily created delegate for WriteUpcE, reused on every later registration.
			/// </summary>
			static Delegate GetWriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler ()
			{
				if (cb_WriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ == null)
					cb_WriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_);
				return cb_WriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
			}

			/// <summary>
			/// Inbound WriteUpcE; the borrowed references are valid only for the duration of this
			/// native call.
			/// </summary>
			static int n_WriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Talvavel.Barcode.Decoderparams.UpcE? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcE> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.WriteUpcE (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// One UpcE argument, int result, looked up under the id below.
			/// </summary>
			[global::Android.Runtime.Register ("WriteUpcE", "(Lcom/talvavel/barcode/decoderparams/UpcE;)I", "GetWriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler")]
			public unsafe virtual int WriteUpcE (global::Com.Talvavel.Barcode.Decoderparams.UpcE? p0)
			{
				const string __id = "WriteUpcE.(Lcom/talvavel/barcode/decoderparams/UpcE;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for the user-preference write. The Java method name
			/// WriteUserPreferenceSettings differs from the parameter class name UserPreference,
			/// and the connector string carries both.
			/// </summary>
			static Delegate GetWriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler ()
			{
				if (cb_WriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ == null)
					cb_WriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_);
				return cb_WriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_;
			}

			/// <summary>
			/// Forwards the UserPreference argument from Java to the managed virtual method.
			/// </summary>
			static int n_WriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Talvavel.Barcode.Decoderparams.UserPreference? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UserPreference> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.WriteUserPreferenceSettings (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Unlike the other write methods, the Java name here carries a "Settings" suffix that
			/// the parameter class lacks; the id below must copy it exactly.
			/// </summary>
			[global::Android.Runtime.Register ("WriteUserPreferenceSettings", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)I", "GetWriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler")]
			public unsafe virtual int WriteUserPreferenceSettings (global::Com.Talvavel.Barcode.Decoderparams.UserPreference? p0)
			{
				const string __id = "WriteUserPreferenceSettings.(Lcom/talvavel/barcode/decoderparams/UserPreference;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
					GC.KeepAlive (p0);
				}
			}
#pragma warning disable 0169
			/// <summary>
			/// Delegate for asBinder, shaped Func&lt;IntPtr, IntPtr, IntPtr&gt;: no argument, and
			/// an object handle as the result instead of an int.
			/// </summary>
			static Delegate GetAsBinderHandler ()
			{
				if (cb_asBinder == null)
					cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
				return cb_asBinder;
			}

			/// <summary>
			/// Java calls this when asBinder runs on a peer whose managed type overrides AsBinder.
			/// </summary>
			static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle gives Java a fresh local reference to the returned binder, and
				// a null binder becomes a zero handle.
				return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
			}
#pragma warning restore 0169

			/// <summary>
			/// "()Landroid/os/IBinder;" means no arguments and an IBinder result. The lowercase
			/// asBinder matches the Java name, unlike the capitalised write method names.
			/// </summary>
			[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public unsafe virtual global::Android.OS.IBinder? AsBinder ()
			{
				const string __id = "asBinder.()Landroid/os/IBinder;";
				try {
					// null is passed for the arguments because the method takes none. The result
					// is a JNI local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands that local reference to the wrapper, which releases
					// it; a zero handle yields null.
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			/// <summary>
			/// Binds the Java class named here to Proxy, and every InstanceMethods call above
			/// resolves its "name.signature" id against that class. The "$" separators mark Stub
			/// and Proxy as classes nested inside the Java interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvavel/barcodebase/IBarcodeReaderServiceInterface$Stub$Proxy", typeof (Proxy));
		}
    }
}

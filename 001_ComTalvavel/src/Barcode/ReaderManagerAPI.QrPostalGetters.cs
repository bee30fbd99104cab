/*
 * Connects twelve getters of the Java class com.talvavel.barcode.ReaderManagerAPI to managed code.
 * Each getter takes one parameter object and returns a ClResult; GetSymbologySwitch takes a
 * Decoders, and the others take a type from the decoderparams package. Each getter follows one
 * pattern: a Get...Handler method builds a delegate once and caches it in a static cb_ field, Java
 * calls the n_ callback through that delegate, and the callback calls the public virtual method.
 * When that method is not overridden, it calls back into Java through _members.InstanceMethods,
 * using the JNI signature string that is also given in its Register attribute. The cb_ fields are
 * the only static state.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode
{
	public partial class ReaderManagerAPI : global::Android.App.Application, global::Java.IO.ISerializable {
		/// <summary>
		/// Called from Java through the registered delegate. jnienv is the JNI environment,
		/// native__this is the Java receiver and native_p0 is the MicroQR argument, all passed as
		/// raw handles.
		/// </summary>
		static IntPtr n_GetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer wraps the borrowed receiver handle without taking ownership, because
			// the JNI caller still owns this reference.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument handle is borrowed in the same way; the wrapper only lets the managed
			// method see the Java object.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MicroQR> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// This is a virtual call, so a managed subclass that overrides GetMicroQR runs here
			// instead of the Java implementation.
			var __ret = __this.GetMicroQR (p0);
			// Turns the managed result back into a JNI local reference, which becomes the
			// callback's return value on the Java side.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='GetMicroQR' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.MicroQR']]"
		[Register ("GetMicroQR", "(Lcom/talvavel/barcode/decoderparams/MicroQR;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetMicroQR (global::Com.Talvavel.Barcode.Decoderparams.MicroQR p0)
		{
			// The try/finally keeps p0 reachable until the Java call has returned, because only
			// its raw handle is passed on.
			try {
				// The cast lets a null argument be detected before its Handle is read.
				var __p0 = (global::Java.Interop.IJavaPeerable?) p0;
				// Gives one stack slot for the single argument, matching the one parameter in the
				// JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as IntPtr.Zero, which Java receives as null; otherwise the
				// peer's JNI handle is passed.
				__args [0] = new JniArgumentValue ((__p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) __p0).Handle));
				// The key string is the Java method name plus its JNI signature. It must match the
				// signature in the Register attribute exactly, or the method lookup on the Java
				// class fails.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("GetMicroQR.(Lcom/talvavel/barcode/decoderparams/MicroQR;)Lcom/talvavel/barcode/decoder/ClResult;", this, __args);
				// TransferLocalRef makes the returned wrapper take over the local reference from
				// the call, so it is released by the wrapper and not leaked.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this, p0 could be collected and its Java peer released while the call
				// above was still using the handle.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that Java's native method for GetMsi is bound to. It is created on
		/// the first request and reused after that.
		/// </summary>
		static Delegate GetGetMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler ()
		{
			// The null check means each later request returns the same cached delegate, so only
			// one wrapper is created for this callback.
			if (cb_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_ == null)
				cb_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_);
			// The returned delegate routes Java calls into n_GetMsi through the exception-handling
			// wrapper made by JNINativeWrapper.CreateDelegate.
			return cb_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
		}

		/// <summary>
		/// Java-side entry point for GetMsi. It takes the same three raw handles as the other
		/// callbacks: environment, receiver and the Msi argument.
		/// </summary>
		static IntPtr n_GetMsi_Lcom_talvavel_barcode_decoderparams_Msi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Looks up or creates the managed peer for the Java receiver, without owning the
			// handle it was given.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Msi argument handle as a borrowed reference, matching the parameter type
			// in the JNI signature.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Msi> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches virtually, so any managed override of GetMsi decides the result that is
			// returned to Java.
			var __ret = __this.GetMsi (p0);
			// The ClResult goes back to Java as a new local reference, which is the usual way a
			// JNI native method returns an object.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='GetMsi' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Msi']]"
		[Register ("GetMsi", "(Lcom/talvavel/barcode/decoderparams/Msi;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetMsi (global::Com.Talvavel.Barcode.Decoderparams.Msi p0)
		{
			// The finally block below runs even if the Java call throws, so p0 is kept alive on
			// every path out.
			try {
				var __p0 = (global::Java.Interop.IJavaPeerable?) p0;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The null test sends IntPtr.Zero for a missing Msi argument instead of reading a
				// Handle from a null object.
				__args [0] = new JniArgumentValue ((__p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) __p0).Handle));
				// This dispatches to the Java GetMsi. When this is a managed subclass, the call is
				// made non-virtually, so an override that calls base reaches Java instead of
				// calling itself again.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("GetMsi.(Lcom/talvavel/barcode/decoderparams/Msi;)Lcom/talvavel/barcode/decoder/ClResult;", this, __args);
				// The result's local reference is handed to the wrapper, which then owns and
				// releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Gives the delegate for the NotificationParams getter, creating it on first use and
		/// keeping it in its cb_ field afterwards.
		/// </summary>
		static Delegate GetGetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler ()
		{
			// Only the first request builds the wrapper; later requests skip this and return the
			// stored delegate.
			if (cb_GetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ == null)
				cb_GetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_);
			// The delegate type the callback is cast to has to match n_GetNotificationParams'
			// parameters and return type, or the cast above fails to compile.
			return cb_GetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
		}

		/// <summary>
		/// Java entry point for GetNotificationParams. Unlike the other callbacks, its argument is
		/// a notification parameter object and not a symbology's.
		/// </summary>
		static IntPtr n_GetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used here because the receiver reference belongs to the JNI frame
			// of this call.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the NotificationParams handle without taking ownership of it.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.NotificationParams> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Calls the overridable managed method, so an override's result is what Java sees.
			var __ret = __this.GetNotificationParams (p0);
			// Converts the managed ClResult into a local reference for the JNI return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='GetNotificationParams' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.NotificationParams']]"
		[Register ("GetNotificationParams", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetNotificationParams (global::Com.Talvavel.Barcode.Decoderparams.NotificationParams p0)
		{
			// p0 is kept reachable by the finally block until the Java call below has completed.
			try {
				var __p0 = (global::Java.Interop.IJavaPeerable?) p0;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null NotificationParams is sent as a Java null through IntPtr.Zero.
				__args [0] = new JniArgumentValue ((__p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) __p0).Handle));
				// The name-plus-signature key selects the one GetNotificationParams overload with
				// a NotificationParams parameter and a ClResult return type.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("GetNotificationParams.(Lcom/talvavel/barcode/decoderparams/NotificationParams;)Lcom/talvavel/barcode/decoder/ClResult;", this, __args);
				// The wrapper takes over the returned local reference so that it is freed.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate that Java uses to reach n_GetPDF417.
		/// </summary>
		static Delegate GetGetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler ()
		{
			// This test prevents a new wrapper from being built on every request for the handler.
			if (cb_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ == null)
				cb_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_);
			return cb_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
		}

		/// <summary>
		/// Entry point that Java calls for GetPDF417, with the environment, receiver and PDF417
		/// argument handles.
		/// </summary>
		static IntPtr n_GetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Gets the managed object behind the Java receiver, leaving ownership of the handle
			// with the caller.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The PDF417 argument is wrapped as a borrowed reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.PDF417> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Managed overrides of GetPDF417 are honoured here through virtual dispatch.
			var __ret = __this.GetPDF417 (p0);
			// Returns the result as a local reference that the Java caller receives.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='GetPDF417' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.PDF417']]"
		[Register ("GetPDF417", "(Lcom/talvavel/barcode/decoderparams/PDF417;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetPDF417 (global::Com.Talvavel.Barcode.Decoderparams.PDF417 p0)
		{
			// As in the other getters, the finally block keeps p0 alive across the call.
			try {
				var __p0 = (global::Java.Interop.IJavaPeerable?) p0;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The PDF417 handle, or IntPtr.Zero for null, becomes the only argument of the
				// call.
				__args [0] = new JniArgumentValue ((__p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) __p0).Handle));
				// The JNI signature in the key must stay in step with the one in the Register
				// attribute above.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("GetPDF417.(Lcom/talvavel/barcode/decoderparams/PDF417;)Lcom/talvavel/barcode/decoder/ClResult;", this, __args);
				// Ownership of the returned local reference moves to the ClResult wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Gives the cached delegate for the Plessey getter, building it when the field is still
		/// null.
		/// </summary>
		static Delegate GetGetPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_Handler ()
		{
			// After the first call, the field holds the delegate and this branch is skipped.
			if (cb_GetPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_ == null)
				cb_GetPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_);
			return cb_GetPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_;
		}

		/// <summary>
		/// Java-side entry for GetPlessey; the three handles are borrowed from the JNI call.
		/// </summary>
		static IntPtr n_GetPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Maps the receiver handle to its managed ReaderManagerAPI instance without
			// transferring ownership.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Plessey argument as a borrowed reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Plessey> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so a subclass override of GetPlessey supplies the value.
			var __ret = __this.GetPlessey (p0);
			// The managed result is turned into a local JNI reference for Java.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='GetPlessey' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Plessey']]"
		[Register ("GetPlessey", "(Lcom/talvavel/barcode/decoderparams/Plessey;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetPlessey (global::Com.Talvavel.Barcode.Decoderparams.Plessey p0)
		{
			// p0 stays reachable until the finally block runs, which covers both normal return and
			// exceptions.
			try {
				var __p0 = (global::Java.Interop.IJavaPeerable?) p0;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Plessey argument is sent as IntPtr.Zero, which is a Java null.
				__args [0] = new JniArgumentValue ((__p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) __p0).Handle));
				// Calls the Java GetPlessey, looked up by name and JNI signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("GetPlessey.(Lcom/talvavel/barcode/decoderparams/Plessey;)Lcom/talvavel/barcode/decoder/ClResult;", this, __args);
				// The returned local reference is adopted by the wrapper so that it is released.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the QRCode getter's delegate on the first request and keeps it for later ones.
		/// </summary>
		static Delegate GetGetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler ()
		{
			// The cache check keeps one delegate instance for the life of the process.
			if (cb_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ == null)
				cb_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_);
			return cb_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
		}

		/// <summary>
		/// Callback that Java invokes for GetQRCode, with raw environment, receiver and QRCode
		/// handles.
		/// </summary>
		static IntPtr n_GetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver reference is borrowed; DoNotTransfer leaves its release to the JNI
			// caller.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives the QRCode argument a managed wrapper without owning its handle.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.QRCode> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to GetQRCode virtually, so an override in a managed subclass is used.
			var __ret = __this.GetQRCode (p0);
			// The result is returned to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='GetQRCode' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.QRCode']]"
		[Register ("GetQRCode", "(Lcom/talvavel/barcode/decoderparams/QRCode;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetQRCode (global::Com.Talvavel.Barcode.Decoderparams.QRCode p0)
		{
			// The finally block keeps p0 alive while Java works with its handle.
			try {
				var __p0 = (global::Java.Interop.IJavaPeerable?) p0;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes IntPtr.Zero for null, or else the QRCode peer's handle.
				__args [0] = new JniArgumentValue ((__p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) __p0).Handle));
				// Selects the Java GetQRCode whose signature takes a QRCode and returns a
				// ClResult.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("GetQRCode.(Lcom/talvavel/barcode/decoderparams/QRCode;)Lcom/talvavel/barcode/decoder/ClResult;", this, __args);
				// The wrapper becomes the owner of the local reference returned by Java.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for GetSymbologySwitch, whose argument type comes from the
		/// decoder package and not decoderparams.
		/// </summary>
		static Delegate GetGetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_Handler ()
		{
			// Skips creation once a delegate is cached in the field.
			if (cb_GetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_ == null)
				cb_GetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_);
			return cb_GetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_;
		}

		/// <summary>
		/// Java entry point for GetSymbologySwitch; native_p0 here is a Decoders handle.
		/// </summary>
		static IntPtr n_GetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed receiver handle mapped to its managed peer.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Decoders argument; the type matches the decoder/Decoders entry in the JNI
			// signature.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Decoders> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Overrides of GetSymbologySwitch in managed subclasses are reached through this
			// virtual call.
			var __ret = __this.GetSymbologySwitch (p0);
			// Hands the ClResult back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='GetSymbologySwitch' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoder.Decoders']]"
		[Register ("GetSymbologySwitch", "(Lcom/talvavel/barcode/decoder/Decoders;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetSymbologySwitch (global::Com.Talvavel.Barcode.Decoder.Decoders p0)
		{
			// The Decoders argument is kept alive by the finally block until the call returns.
			try {
				var __p0 = (global::Java.Interop.IJavaPeerable?) p0;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Decoders is sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((__p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) __p0).Handle));
				// The lookup key uses the decoder/Decoders parameter type; changing it to a
				// decoderparams type would select a method that does not exist.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("GetSymbologySwitch.(Lcom/talvavel/barcode/decoder/Decoders;)Lcom/talvavel/barcode/decoder/ClResult;", this, __args);
				// The ClResult wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the Telepen getter's delegate once and caches it.
		/// </summary>
		static Delegate GetGetTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_Handler ()
		{
			// Later requests find the field already set and return it as is.
			if (cb_GetTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_ == null)
				cb_GetTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_);
			return cb_GetTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_;
		}

		/// <summary>
		/// Callback run when Java calls GetTelepen, with environment, receiver and Telepen handles.
		/// </summary>
		static IntPtr n_GetTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver handle stays owned by the JNI caller.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Telepen argument without taking its reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Telepen> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch lets a managed override provide the Telepen result.
			var __ret = __this.GetTelepen (p0);
			// The managed ClResult is returned to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='GetTelepen' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Telepen']]"
		[Register ("GetTelepen", "(Lcom/talvavel/barcode/decoderparams/Telepen;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetTelepen (global::Com.Talvavel.Barcode.Decoderparams.Telepen p0)
		{
			// p0 is kept alive across the Java call by the finally block.
			try {
				var __p0 = (global::Java.Interop.IJavaPeerable?) p0;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Telepen handle, or IntPtr.Zero when p0 is null, is the single argument.
				__args [0] = new JniArgumentValue ((__p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) __p0).Handle));
				// Invokes the Java GetTelepen chosen by its name and full JNI signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("GetTelepen.(Lcom/talvavel/barcode/decoderparams/Telepen;)Lcom/talvavel/barcode/decoder/ClResult;", this, __args);
				// The returned local reference is passed to the wrapper, which releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate that binds Java's GetTriopticCode39 to n_GetTriopticCode39.
		/// </summary>
		static Delegate GetGetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler ()
		{
			// The wrapper is built only while the cache field is null.
			if (cb_GetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ == null)
				cb_GetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_);
			return cb_GetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
		}

		/// <summary>
		/// Java calls this for GetTriopticCode39 with raw handles for the environment, receiver and
		/// TriopticCode39 argument.
		/// </summary>
		static IntPtr n_GetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed receiver without taking over the borrowed handle.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The TriopticCode39 argument is wrapped as a borrowed reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual managed method, so a subclass override is honoured.
			var __ret = __this.GetTriopticCode39 (p0);
			// Converts the result into a local reference for the JNI return.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='GetTriopticCode39' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.TriopticCode39']]"
		[Register ("GetTriopticCode39", "(Lcom/talvavel/barcode/decoderparams/TriopticCode39;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetTriopticCode39 (global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39 p0)
		{
			// The finally block keeps p0 reachable until the call has returned.
			try {
				var __p0 = (global::Java.Interop.IJavaPeerable?) p0;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends a Java null through IntPtr.Zero when no TriopticCode39 is given.
				__args [0] = new JniArgumentValue ((__p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) __p0).Handle));
				// The lookup key has to match the Java method's exact signature for the method ID
				// to be found.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("GetTriopticCode39.(Lcom/talvavel/barcode/decoderparams/TriopticCode39;)Lcom/talvavel/barcode/decoder/ClResult;", this, __args);
				// Ownership of the returned local reference moves to the new wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Gives the cached delegate for the UKPostal getter, creating it the first time.
		/// </summary>
		static Delegate GetGetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler ()
		{
			// Once set, the field is reused, so later requests build nothing new.
			if (cb_GetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ == null)
				cb_GetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_);
			return cb_GetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
		}

		/// <summary>
		/// Entry point for Java calls to GetUKPostal, taking environment, receiver and UKPostal
		/// handles.
		/// </summary>
		static IntPtr n_GetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed receiver reference mapped to its managed instance.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the UKPostal argument without owning its handle.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UKPostal> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so a managed override decides the UKPostal result.
			var __ret = __this.GetUKPostal (p0);
			// Returns the result to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='GetUKPostal' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.UKPostal']]"
		[Register ("GetUKPostal", "(Lcom/talvavel/barcode/decoderparams/UKPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetUKPostal (global::Com.Talvavel.Barcode.Decoderparams.UKPostal p0)
		{
			// p0 is held alive by the finally block until Java returns.
			try {
				var __p0 = (global::Java.Interop.IJavaPeerable?) p0;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null UKPostal is sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((__p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) __p0).Handle));
				// Calls the Java GetUKPostal found through the name-and-signature key.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("GetUKPostal.(Lcom/talvavel/barcode/decoderparams/UKPostal;)Lcom/talvavel/barcode/decoder/ClResult;", this, __args);
				// The wrapper adopts and later frees the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the UPUFICSPostal getter's delegate on first use and caches it.
		/// </summary>
		static Delegate GetGetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler ()
		{
			// The cached delegate is returned without rebuilding once the field is set.
			if (cb_GetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ == null)
				cb_GetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_);
			return cb_GetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
		}

		/// <summary>
		/// Callback Java uses for GetUPUFICSPostal, with the usual three borrowed handles.
		/// </summary>
		static IntPtr n_GetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver handle is not owned here; DoNotTransfer leaves it with the JNI frame.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the UPUFICSPostal argument as a borrowed reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches virtually so that any managed override is used.
			var __ret = __this.GetUPUFICSPostal (p0);
			// Turns the ClResult into a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='GetUPUFICSPostal' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.UPUFICSPostal']]"
		[Register ("GetUPUFICSPostal", "(Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetUPUFICSPostal (global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal p0)
		{
			// The finally block keeps p0 alive for the whole Java call.
			try {
				var __p0 = (global::Java.Interop.IJavaPeerable?) p0;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// IntPtr.Zero stands in for a null UPUFICSPostal; otherwise its handle is passed.
				__args [0] = new JniArgumentValue ((__p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) __p0).Handle));
				// The JNI signature in this key matches the one in the Register attribute.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("GetUPUFICSPostal.(Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;)Lcom/talvavel/barcode/decoder/ClResult;", this, __args);
				// The returned local reference becomes owned by the ClResult wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the USPSPostal getter on the first request and stores it for
		/// reuse.
		/// </summary>
		static Delegate GetGetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler ()
		{
			// Only a null field causes a new delegate to be created.
			if (cb_GetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ == null)
				cb_GetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_);
			return cb_GetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
		}

		/// <summary>
		/// Java-side entry for GetUSPSPostal, receiving environment, receiver and USPSPostal
		/// handles.
		/// </summary>
		static IntPtr n_GetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Looks up the managed receiver from the borrowed handle.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the USPSPostal argument without taking ownership.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.USPSPostal> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// A managed override of GetUSPSPostal is reached through this virtual call.
			var __ret = __this.GetUSPSPostal (p0);
			// The result is handed back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='GetUSPSPostal' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.USPSPostal']]"
		[Register ("GetUSPSPostal", "(Lcom/talvavel/barcode/decoderparams/USPSPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetGetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler")]
		public virtual unsafe global::Com.Talvavel.Barcode.Decoder.ClResult GetUSPSPostal (global::Com.Talvavel.Barcode.Decoderparams.USPSPostal p0)
		{
			// p0 is kept alive by the finally block until the call completes.
			try {
				var __p0 = (global::Java.Interop.IJavaPeerable?) p0;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null USPSPostal is sent as IntPtr.Zero, which Java sees as null.
				__args [0] = new JniArgumentValue ((__p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) __p0).Handle));
				// Calls the Java GetUSPSPostal whose one parameter is a USPSPostal and whose
				// return type is ClResult.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("GetUSPSPostal.(Lcom/talvavel/barcode/decoderparams/USPSPostal;)Lcom/talvavel/barcode/decoder/ClResult;", this, __args);
				// The new wrapper takes over the returned local reference and releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}

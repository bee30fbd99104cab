/*
 * Exposes setter methods of a Java barcode reader-manager class to .NET through JNI. Each setter
 * takes a decoder-parameter object, a reader callback, a symbology switch or a boolean, and all
 * but the boolean one return a ClResult wrapper. Calls from C# go through the virtual wrapper
 * methods. They pack the argument into a stack-allocated JNI slot, invoke the Java method through
 * the shared _members table using its name-and-descriptor key, and wrap the returned local
 * reference. Calls from Java into a managed override run the other way: each Register attribute
 * names a static Get…Handler, which builds and caches a delegate to an n_ method that turns raw
 * handles back into managed objects and calls the virtual method. The static cb_ delegate fields
 * are the only state shared across calls, and they are filled on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode {
	public partial class ReaderManagerAPI : global::Android.App.Application, global::Java.IO.ISerializable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='SetMsi' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Msi']]"
		[global::Android.Runtime.Register ("SetMsi", "(Lcom/talvavel/barcode/decoderparams/Msi;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler")]
		public unsafe virtual global::Com.Talvavel.Barcode.Decoder.ClResult SetMsi (global::Com.Talvavel.Barcode.Decoderparams.Msi p0)
		{
			// The try/finally keeps p0 reachable until the Java call and the wrapping of its
			// result have both finished, including when the Java side throws.
			try {
				// One JniArgumentValue slot for the single parameter. stackalloc keeps it off the
				// managed heap, which is why the method is marked unsafe. The slot count and order
				// must match the parameters in the JNI descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as IntPtr.Zero, which Java receives as a null reference.
				// Otherwise the JNI handle of the bound peer is passed, so any non-null argument
				// must be a Java-backed object for the cast to succeed.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The key is the Java method name, a dot, then its JNI descriptor. _members looks
				// up and caches the method ID from it on first use, so a wrong name or descriptor
				// shows up only when the call is made. __rm holds a JNI local reference to the
				// returned object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("SetMsi.(Lcom/talvavel/barcode/decoderparams/Msi;)Lcom/talvavel/barcode/decoder/ClResult;", this, __args);
				// TransferLocalRef gives ownership of the local reference to the wrapper
				// machinery, which releases it, so the raw handle must not be reused. A null Java
				// result has a zero handle and comes back as null despite the non-nullable return
				// type.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this, p0 could be collected after its Handle was read but before Java
				// finished with it, and its finalizer could release the Java object while the call
				// still uses it.
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SetNotificationParams names this method. The runtime calls it
		/// when registering a managed override with Java and binds the Java method to the returned
		/// delegate.
		/// </summary>
		static Delegate GetSetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler ()
		{
			// The delegate is created only while the cached field is null, so later registrations
			// reuse it. JNINativeWrapper.CreateDelegate wraps the n_ method so a managed exception
			// is handled at the JNI boundary instead of unwinding through Java frames.
			if (cb_SetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ == null)
				cb_SetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_);
			// The cast above fixes the delegate to the (IntPtr, IntPtr, IntPtr) to IntPtr shape of
			// the n_ method. Changing the n_ signature requires a matching delegate type.
			return cb_SetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
		}

		/// <summary>
		/// Java calls this with the JNI environment, the receiver handle and the argument handle,
		/// and gets back a JNI reference to the ClResult.
		/// </summary>
		static IntPtr n_SetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because Java still owns the incoming references, so the wrapper must
			// not release them. The null-forgiving operator relies on an instance method always
			// having a receiver.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument handle may be zero, giving a null p0, and it is passed on to the
			// virtual method without a check.
			global::Com.Talvavel.Barcode.Decoderparams.NotificationParams? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.NotificationParams> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so the managed override runs. ToLocalJniHandle gives Java
			// a new local reference to the result, or zero for null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetNotificationParams (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='SetNotificationParams' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.NotificationParams']]"
		[global::Android.Runtime.Register ("SetNotificationParams", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetNotificationParams_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler")]
		public unsafe virtual global::Com.Talvavel.Barcode.Decoder.ClResult SetNotificationParams (global::Com.Talvavel.Barcode.Decoderparams.NotificationParams p0)
		{
			// Same pattern as SetMsi: the try/finally holds the NotificationParams wrapper alive
			// across the Java call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero; otherwise the peer's JNI handle is sent as the single
				// object argument.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The descriptor takes one NotificationParams and returns a ClResult. It must
				// match the Java declaration exactly, or the method lookup fails at call time.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("SetNotificationParams.(Lcom/talvavel/barcode/decoderparams/NotificationParams;)Lcom/talvavel/barcode/decoder/ClResult;", this, __args);
				// Ownership of the returned local reference passes to the wrapper here, and a zero
				// handle yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when InvokeVirtualObjectMethod throws, so p0's Java object cannot be
				// released while the call is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The PDF417 setter's Register attribute names this handler. It returns the cached
		/// delegate for n_SetPDF417, creating it on first request.
		/// </summary>
		static Delegate GetSetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler ()
		{
			// A null check on the static cache means CreateDelegate normally runs once, and the
			// resulting delegate is shared by every later registration.
			if (cb_SetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ == null)
				cb_SetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_);
			// The returned delegate must stay of type _JniMarshal_PPL_L, because that is the shape
			// the n_ method is cast to above.
			return cb_SetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
		}

		/// <summary>
		/// Native entry for a managed override of SetPDF417. The handles are raw JNI references
		/// valid only for the duration of this call.
		/// </summary>
		static IntPtr n_SetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Looks up or creates the managed peer for the Java receiver without taking ownership
			// of its reference.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the PDF417 argument. A zero handle from Java gives null.
			global::Com.Talvavel.Barcode.Decoderparams.PDF417? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.PDF417> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Invokes the override through the virtual call and converts its ClResult into a local
			// reference that Java frees.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetPDF417 (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='SetPDF417' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.PDF417']]"
		[global::Android.Runtime.Register ("SetPDF417", "(Lcom/talvavel/barcode/decoderparams/PDF417;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler")]
		public unsafe virtual global::Com.Talvavel.Barcode.Decoder.ClResult SetPDF417 (global::Com.Talvavel.Barcode.Decoderparams.PDF417 p0)
		{
			// try/finally so the PDF417 argument stays reachable for the whole Java call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Java handle of p0, or IntPtr.Zero when p0 is null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Dispatched through _members using the PDF417 name and descriptor key, returning
				// a local reference to a ClResult.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("SetPDF417.(Lcom/talvavel/barcode/decoderparams/PDF417;)Lcom/talvavel/barcode/decoder/ClResult;", this, __args);
				// Wrapping takes over and frees the local reference, and a null Java result
				// becomes a null return.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Ends the reachability window for p0 only after the result has been wrapped.
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler named by SetPlessey's Register attribute. It supplies the JNI-callable delegate
		/// for n_SetPlessey.
		/// </summary>
		static Delegate GetSetPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_Handler ()
		{
			// The delegate is built lazily and stored in the static field, so it is not rebuilt on
			// later requests.
			if (cb_SetPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_ == null)
				cb_SetPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_);
			// Returns the same cached delegate instance on each call after the first.
			return cb_SetPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_;
		}

		/// <summary>
		/// Called from Java when SetPlessey is invoked on an object whose class has a managed
		/// override.
		/// </summary>
		static IntPtr n_SetPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the receiver handle to its managed ReaderManagerAPI peer. Java keeps
			// ownership of the handle.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Plessey argument may be null if Java passed null.
			global::Com.Talvavel.Barcode.Decoderparams.Plessey? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Plessey> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The virtual call reaches the override. A null ClResult result goes back to Java as a
			// zero handle.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetPlessey (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='SetPlessey' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Plessey']]"
		[global::Android.Runtime.Register ("SetPlessey", "(Lcom/talvavel/barcode/decoderparams/Plessey;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_Handler")]
		public unsafe virtual global::Com.Talvavel.Barcode.Decoder.ClResult SetPlessey (global::Com.Talvavel.Barcode.Decoderparams.Plessey p0)
		{
			// Keeps the Plessey argument alive through the call and the result conversion.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Plessey is sent as IntPtr.Zero and a non-null one as its peer's Java
				// handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invokes the Java SetPlessey method with one argument slot. The descriptor must
				// name the Plessey parameter type exactly.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("SetPlessey.(Lcom/talvavel/barcode/decoderparams/Plessey;)Lcom/talvavel/barcode/decoder/ClResult;", this, __args);
				// Takes ownership of the returned local reference and wraps it as a ClResult.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Prevents finalization of p0 while Java may still be reading its object.
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate registered for SetQRCode, creating it on first use.
		/// </summary>
		static Delegate GetSetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler ()
		{
			// Built only while the cache is empty. After that, every request returns the stored
			// delegate.
			if (cb_SetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ == null)
				cb_SetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_);
			// The n_ method keeps the same three-handle-in, handle-out shape that
			// _JniMarshal_PPL_L describes.
			return cb_SetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
		}

		/// <summary>
		/// Java-side entry for a managed override of SetQRCode. It converts handles to objects and
		/// back.
		/// </summary>
		static IntPtr n_SetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Wraps the receiver handle without transferring ownership, because the reference
			// belongs to the Java caller.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The QRCode argument is nullable here because Java may pass null.
			global::Com.Talvavel.Barcode.Decoderparams.QRCode? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.QRCode> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the override and hands Java a new local reference to the result, or zero for
			// null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetQRCode (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='SetQRCode' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.QRCode']]"
		[global::Android.Runtime.Register ("SetQRCode", "(Lcom/talvavel/barcode/decoderparams/QRCode;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler")]
		public unsafe virtual global::Com.Talvavel.Barcode.Decoder.ClResult SetQRCode (global::Com.Talvavel.Barcode.Decoderparams.QRCode p0)
		{
			// The finally block after this keeps the QRCode argument reachable until the call
			// returns or throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to IntPtr.Zero, and any other argument maps to its Java peer handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Looked up by the SetQRCode name and descriptor key, then invoked with the one
				// prepared argument.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("SetQRCode.(Lcom/talvavel/barcode/decoderparams/QRCode;)Lcom/talvavel/barcode/decoder/ClResult;", this, __args);
				// TransferLocalRef lets the wrapper release the returned reference, so the raw
				// handle must not be reused.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Guarantees p0 outlives the native call even when an exception is thrown.
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for SetReaderCallback. The delegate it returns lets Java reach a managed
		/// override of that setter.
		/// </summary>
		static Delegate GetSetReaderCallback_Lcom_talvavel_barcodebase_ReaderCallback_Handler ()
		{
			// Created once and cached. The argument is the IReaderCallback interface rather than a
			// parameter class.
			if (cb_SetReaderCallback_Lcom_talvavel_barcodebase_ReaderCallback_ == null)
				cb_SetReaderCallback_Lcom_talvavel_barcodebase_ReaderCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetReaderCallback_Lcom_talvavel_barcodebase_ReaderCallback_);
			// The delegate shape matches n_SetReaderCallback's (IntPtr, IntPtr, IntPtr) to IntPtr
			// signature.
			return cb_SetReaderCallback_Lcom_talvavel_barcodebase_ReaderCallback_;
		}

		/// <summary>
		/// Receives the Java receiver and a ReaderCallback handle from Java when the managed
		/// override must run.
		/// </summary>
		static IntPtr n_SetReaderCallback_Lcom_talvavel_barcodebase_ReaderCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Java retains ownership of the receiver handle, so DoNotTransfer is used.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject resolves the handle to the managed IReaderCallback interface type, and a
			// zero handle gives null.
			global::Com.Talvavel.Barcodebase.IReaderCallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.IReaderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual SetReaderCallback and returns its ClResult as a fresh local
			// reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetReaderCallback (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='SetReaderCallback' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcodebase.ReaderCallback']]"
		[global::Android.Runtime.Register ("SetReaderCallback", "(Lcom/talvavel/barcodebase/ReaderCallback;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetReaderCallback_Lcom_talvavel_barcodebase_ReaderCallback_Handler")]
		public unsafe virtual global::Com.Talvavel.Barcode.Decoder.ClResult SetReaderCallback (global::Com.Talvavel.Barcodebase.IReaderCallback p0)
		{
			// The try/finally keeps the callback argument reachable for the length of the Java
			// call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The callback must be a Java-backed object for the cast to succeed, and null is
				// passed as IntPtr.Zero.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The descriptor names the Java ReaderCallback type and a ClResult return, and it
				// is used as the lookup key for the method ID.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("SetReaderCallback.(Lcom/talvavel/barcodebase/ReaderCallback;)Lcom/talvavel/barcode/decoder/ClResult;", this, __args);
				// Wraps and takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the callback wrapper from being finalized while the Java call is in
				// progress.
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for SetSoftwareTriggerBool. Unlike the others, it uses _JniMarshal_PPZ_V because
		/// the Java method takes a boolean and returns nothing.
		/// </summary>
		static Delegate GetSetSoftwareTriggerBool_ZHandler ()
		{
			// Cached like the other delegates, but cast to the boolean-in, void-out delegate type
			// that matches n_SetSoftwareTriggerBool_Z.
			if (cb_SetSoftwareTriggerBool_Z == null)
				cb_SetSoftwareTriggerBool_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSoftwareTriggerBool_Z);
			// Returns the stored delegate once it has been built.
			return cb_SetSoftwareTriggerBool_Z;
		}

		/// <summary>
		/// A bool arrives by value, so there is no argument handle to wrap and no result handle to
		/// produce.
		/// </summary>
		static void n_SetSoftwareTriggerBool_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Resolves the receiver without taking ownership of its reference.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's result is void, so nothing is converted back for Java.
			__this.SetSoftwareTriggerBool (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='SetSoftwareTriggerBool' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("SetSoftwareTriggerBool", "(Z)V", "GetSetSoftwareTriggerBool_ZHandler")]
		public unsafe virtual void SetSoftwareTriggerBool (bool p0)
		{
			// One slot for the boolean. A value type holds no Java object, so no try/finally or
			// GC.KeepAlive is needed here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is stored directly as a JNI boolean value.
			__args [0] = new JniArgumentValue (p0);
			// The void variant is used because the descriptor ends in V. Any Java exception
			// surfaces here, and there is no result to wrap.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("SetSoftwareTriggerBool.(Z)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for SetSymbologySwitch, whose argument is a Decoders object rather than a
		/// decoderparams type.
		/// </summary>
		static Delegate GetSetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_Handler ()
		{
			// Lazily creates the delegate to n_SetSymbologySwitch and caches it in its static
			// field.
			if (cb_SetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_ == null)
				cb_SetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_);
			// Later registrations get the same delegate back.
			return cb_SetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_;
		}

		/// <summary>
		/// Java invokes this for a managed override of SetSymbologySwitch.
		/// </summary>
		static IntPtr n_SetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Receiver peer lookup. Java keeps ownership of the receiver reference.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Decoders argument, which is null when Java passes null.
			global::Com.Talvavel.Barcode.Decoder.Decoders? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Decoders> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the override and returns its ClResult to Java as a local reference, or zero
			// for null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetSymbologySwitch (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='SetSymbologySwitch' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoder.Decoders']]"
		[global::Android.Runtime.Register ("SetSymbologySwitch", "(Lcom/talvavel/barcode/decoder/Decoders;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetSymbologySwitch_Lcom_talvavel_barcode_decoder_Decoders_Handler")]
		public unsafe virtual global::Com.Talvavel.Barcode.Decoder.ClResult SetSymbologySwitch (global::Com.Talvavel.Barcode.Decoder.Decoders p0)
		{
			// Same keep-alive pattern, here applied to the Decoders argument.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Decoders peer's handle is passed, or IntPtr.Zero when p0 is null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The descriptor's parameter type lives in the decoder package, not decoderparams,
				// so it differs from its neighbours.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("SetSymbologySwitch.(Lcom/talvavel/barcode/decoder/Decoders;)Lcom/talvavel/barcode/decoder/ClResult;", this, __args);
				// Takes ownership of the returned local reference. A zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the result is wrapped or an exception is thrown, ending p0's
				// guaranteed lifetime.
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the JNI-callable delegate for the SetTelepen override, building it on first
		/// request.
		/// </summary>
		static Delegate GetSetTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_Handler ()
		{
			// The static cache means this CreateDelegate call is skipped once the field is set.
			if (cb_SetTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_ == null)
				cb_SetTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_);
			// Returns the cached delegate instance.
			return cb_SetTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_;
		}

		/// <summary>
		/// Java-side entry for SetTelepen overrides, converting three raw handles into managed
		/// objects.
		/// </summary>
		static IntPtr n_SetTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver reference belongs to Java, so the wrapper must not release it.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Telepen argument is null if the incoming handle is zero.
			global::Com.Talvavel.Barcode.Decoderparams.Telepen? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Telepen> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the override's ClResult for Java to own.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetTelepen (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='SetTelepen' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.Telepen']]"
		[global::Android.Runtime.Register ("SetTelepen", "(Lcom/talvavel/barcode/decoderparams/Telepen;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_Handler")]
		public unsafe virtual global::Com.Talvavel.Barcode.Decoder.ClResult SetTelepen (global::Com.Talvavel.Barcode.Decoderparams.Telepen p0)
		{
			// Holds the Telepen wrapper alive across the native call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// IntPtr.Zero for null, otherwise the Java handle of the Telepen peer.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Dispatched by the SetTelepen name and descriptor. The key must match the Java
				// signature exactly.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("SetTelepen.(Lcom/talvavel/barcode/decoderparams/Telepen;)Lcom/talvavel/barcode/decoder/ClResult;", this, __args);
				// Wraps the result and releases the local reference as part of the transfer.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Ensures p0 is not finalized before Java has finished using it.
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for SetTriopticCode39, returning the cached delegate to n_SetTriopticCode39.
		/// </summary>
		static Delegate GetSetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler ()
		{
			// Filled lazily and reused by every later registration.
			if (cb_SetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ == null)
				cb_SetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_);
			// Returns the delegate whose shape matches the n_ method's signature.
			return cb_SetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
		}

		/// <summary>
		/// Called by Java when a managed subclass overrides SetTriopticCode39.
		/// </summary>
		static IntPtr n_SetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Wraps the receiver handle and leaves its ownership with Java.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The TriopticCode39 argument may be null.
			global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the override and converts its result into a local JNI reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetTriopticCode39 (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='SetTriopticCode39' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.TriopticCode39']]"
		[global::Android.Runtime.Register ("SetTriopticCode39", "(Lcom/talvavel/barcode/decoderparams/TriopticCode39;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler")]
		public unsafe virtual global::Com.Talvavel.Barcode.Decoder.ClResult SetTriopticCode39 (global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39 p0)
		{
			// The try/finally keeps the TriopticCode39 argument alive through the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes IntPtr.Zero, and any other argument its peer handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invoked through _members with the TriopticCode39 name and descriptor key.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("SetTriopticCode39.(Lcom/talvavel/barcode/decoderparams/TriopticCode39;)Lcom/talvavel/barcode/decoder/ClResult;", this, __args);
				// Ownership of the returned local reference moves to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until this point, even on exceptions.
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for SetUKPostal, creating the delegate to n_SetUKPostal on first request.
		/// </summary>
		static Delegate GetSetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler ()
		{
			// Cached in its static field so the delegate is not rebuilt.
			if (cb_SetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ == null)
				cb_SetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_);
			// Returns the shared delegate.
			return cb_SetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
		}

		/// <summary>
		/// Java-side entry for overrides of SetUKPostal.
		/// </summary>
		static IntPtr n_SetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Java owns the receiver reference, so DoNotTransfer is used.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The UKPostal argument is null for a zero handle.
			global::Com.Talvavel.Barcode.Decoderparams.UKPostal? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UKPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the override and gives Java a local reference to the result.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetUKPostal (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='SetUKPostal' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.UKPostal']]"
		[global::Android.Runtime.Register ("SetUKPostal", "(Lcom/talvavel/barcode/decoderparams/UKPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler")]
		public unsafe virtual global::Com.Talvavel.Barcode.Decoder.ClResult SetUKPostal (global::Com.Talvavel.Barcode.Decoderparams.UKPostal p0)
		{
			// Keeps the UKPostal argument alive while Java runs.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Uses the SetUKPostal name and descriptor to find and call the Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("SetUKPostal.(Lcom/talvavel/barcode/decoderparams/UKPostal;)Lcom/talvavel/barcode/decoder/ClResult;", this, __args);
				// Wraps the returned ClResult and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Prevents early finalization of p0.
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for SetUPUFICSPostal. It returns the lazily created delegate for
		/// n_SetUPUFICSPostal.
		/// </summary>
		static Delegate GetSetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler ()
		{
			// The delegate is built once the field is found null and then reused.
			if (cb_SetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ == null)
				cb_SetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_);
			// Returns the cached delegate instance.
			return cb_SetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
		}

		/// <summary>
		/// Entry from Java for overrides of SetUPUFICSPostal.
		/// </summary>
		static IntPtr n_SetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Receiver lookup without taking ownership of the reference.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero argument handle gives a null UPUFICSPostal.
			global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's ClResult goes back to Java as a local reference, or zero for null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetUPUFICSPostal (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode']/class[@name='ReaderManagerAPI']/method[@name='SetUPUFICSPostal' and count(parameter)=1 and parameter[1][@type='com.talvavel.barcode.decoderparams.UPUFICSPostal']]"
		[global::Android.Runtime.Register ("SetUPUFICSPostal", "(Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;)Lcom/talvavel/barcode/decoder/ClResult;", "GetSetUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler")]
		public unsafe virtual global::Com.Talvavel.Barcode.Decoder.ClResult SetUPUFICSPostal (global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal p0)
		{
			// Keeps the UPUFICSPostal argument reachable through the Java call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// IntPtr.Zero for null, otherwise the peer's JNI handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invoked by the SetUPUFICSPostal name and descriptor key.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("SetUPUFICSPostal.(Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;)Lcom/talvavel/barcode/decoder/ClResult;", this, __args);
				// Takes ownership of the returned local reference and wraps it as a ClResult.
				return global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.ClResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Ends p0's guaranteed lifetime only after the call has finished.
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for SetUSPSPostal overrides, returning the cached delegate to n_SetUSPSPostal.
		/// </summary>
		static Delegate GetSetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler ()
		{
			// Created lazily while the static field is still null.
			if (cb_SetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ == null)
				cb_SetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_);
			// Every later request gets this same delegate.
			return cb_SetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
		}

		/// <summary>
		/// Java-side entry that forwards to the virtual SetUSPSPostal.
		/// </summary>
		static IntPtr n_SetUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Wraps the receiver without releasing Java's reference.
			global::Com.Talvavel.Barcode.ReaderManagerAPI __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.ReaderManagerAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The USPSPostal argument is nullable because Java may pass null.
			global::Com.Talvavel.Barcode.Decoderparams.USPSPostal? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.USPSPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the override's ClResult to Java as a new local reference, or zero for null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetUSPSPostal (p0));
		}
#pragma warning restore 0169
	}
}

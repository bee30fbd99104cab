/*
 * Bridges calls that arrive from Java into the managed BarcodeReaderServiceInterfaceStub, which
 * extends Android.OS.Binder and implements IBarcodeReaderServiceInterface. Each static n_ method
 * is an entry point that receives the JNI environment, the Java-side handle of the receiving
 * object and, for most of them, one argument handle or a bool. It resolves the managed objects
 * with Java.Lang.Object.GetObject and forwards to the instance method of the same name, passing
 * any int result straight back. Each Get...Handler method wraps one n_ method in a delegate
 * through JNINativeWrapper.CreateDelegate and keeps it in a cb_ static field, so later requests
 * get the same delegate. A handler's delegate type must match its n_ method's parameters and
 * return type, or the cast does not compile.
 */
using System;using System.Collections.Generic;using System.Runtime.InteropServices;using Android.Runtime;namespace Com.Talvavel.Barcodebase{
	public abstract partial class BarcodeReaderServiceInterfaceStub : global::Android.OS.Binder, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface {		static int n_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of the incoming JNI reference with the caller, so
			// this method never releases native__this. The ! only quiets nullable analysis and
			// adds no runtime check.
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The argument handle goes through the same lookup, typed as UpcE1 here. Because
			// DoNotTransfer is passed, the Java caller keeps its reference to the argument as
			// well.
			global::Com.Talvavel.Barcode.Decoderparams.UpcE1? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcE1> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The int from ReadUpcE1 is returned to Java unchanged; this layer does no mapping or
			// validation. If ReadUpcE1 returns 3, the Java caller sees 3.
			int __ret = __this.ReadUpcE1 (p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate that gets bound to
		/// n_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_. _JniMarshal_PPL_I must fit that
		/// method's shape: three IntPtr parameters and an int result.
		/// </summary>
		static Delegate GetReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler ()
		{
			// On the first call the field is null, so the delegate is created and stored. Every
			// later call skips creation and returns the stored instance.
			if (cb_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ == null)
				cb_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_);
			return cb_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
		}

		/// <summary>
		/// These methods are static because the Java side calls them without a managed instance;
		/// the instance is recovered from native__this. Both lookups have to run before ReadUpcE,
		/// which works on managed objects rather than raw handles.
		/// </summary>
		static int n_ReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.UpcE? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcE> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// ReadUpcE gets the resolved UpcE object, not the raw native_p0 handle, and its int
			// result becomes the JNI return value.
			int __ret = __this.ReadUpcE (p0);
			return __ret;
		}

		/// <summary>
		/// Same lazy pattern for ReadUserPreferenceSettings. The cb_ field is the only state, so
		/// setting it back to null would make the next call build a new delegate.
		/// </summary>
		static Delegate GetReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler ()
		{
			if (cb_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ == null)
				cb_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_);
			return cb_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_;
		}

		/// <summary>
		/// Routes a Java call that carries a UserPreference handle to ReadUserPreferenceSettings
		/// and hands its int back as the JNI return value.
		/// </summary>
		static int n_ReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.UserPreference? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UserPreference> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.ReadUserPreferenceSettings (p0);
			return __ret;
		}

		/// <summary>
		/// ResetToDefault takes no argument, so this handler uses _JniMarshal_PP_I, a delegate with
		/// two IntPtr parameters and an int result, matching n_ResetToDefault.
		/// </summary>
		static Delegate GetResetToDefaultHandler ()
		{
			if (cb_ResetToDefault == null)
				cb_ResetToDefault = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ResetToDefault);
			return cb_ResetToDefault;
		}

		/// <summary>
		/// Only the receiver handle needs resolving here, and the int returned by ResetToDefault
		/// goes back to Java as is.
		/// </summary>
		static int n_ResetToDefault (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.ResetToDefault ();
			return __ret;
		}

		/// <summary>
		/// SetReaderCallback carries a bool and returns nothing, hence _JniMarshal_PPZ_V. Pairing
		/// it with an int-returning delegate type would not compile.
		/// </summary>
		static Delegate GetSetReaderCallback_ZHandler ()
		{
			if (cb_SetReaderCallback_Z == null)
				cb_SetReaderCallback_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetReaderCallback_Z);
			return cb_SetReaderCallback_Z;
		}

		/// <summary>
		/// The bool arrives as a plain value, so it needs no GetObject lookup. Only the receiver is
		/// resolved before SetReaderCallback is called.
		/// </summary>
		static void n_SetReaderCallback_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// This is a void path, so the Java caller gets no value back from it.
			__this.SetReaderCallback (p0);
		}

		/// <summary>
		/// Has the same void, bool-argument shape as the SetReaderCallback handler and caches its
		/// own delegate in cb_SetSoftwareTriggerBool_Z.
		/// </summary>
		static Delegate GetSetSoftwareTriggerBool_ZHandler ()
		{
			if (cb_SetSoftwareTriggerBool_Z == null)
				cb_SetSoftwareTriggerBool_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSoftwareTriggerBool_Z);
			return cb_SetSoftwareTriggerBool_Z;
		}

		/// <summary>
		/// Forwards the Java bool to SetSoftwareTriggerBool on the resolved stub; true and false
		/// pass through unchanged.
		/// </summary>
		static void n_SetSoftwareTriggerBool_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.SetSoftwareTriggerBool (p0);
		}

		/// <summary>
		/// Write entry points follow the read pattern: resolve the stub, resolve the
		/// AustralianPostal argument, call WriteAustralianPostal and return its int.
		/// </summary>
		static int n_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.AustralianPostal> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteAustralianPostal (p0);
			return __ret;
		}

		/// <summary>
		/// Here the handler is declared after its n_ method, while the read handlers come first.
		/// The order inside the class has no effect, because the delegate refers to the method by
		/// name.
		/// </summary>
		static Delegate GetWriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler ()
		{
			if (cb_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ == null)
				cb_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_);
			return cb_WriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_;
		}

		/// <summary>
		/// The name suffix Lcom_talvavel_barcode_decoderparams_Aztec_ mirrors the parameter type,
		/// which keeps each entry point distinct from the others with the same shape.
		/// </summary>
		static int n_WriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.Aztec? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Aztec> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Whatever WriteAztec returns is the only result Java sees; no exception handling or
			// status translation happens in this method.
			int __ret = __this.WriteAztec (p0);
			return __ret;
		}

		/// <summary>
		/// Builds the Aztec delegate only once per process lifetime of the cb_ field and returns
		/// the cached value on every call after that.
		/// </summary>
		static Delegate GetWriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler ()
		{
			if (cb_WriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ == null)
				cb_WriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_);
			return cb_WriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_;
		}

		/// <summary>
		/// Resolves a Chinese2Of5 object from native_p0 and passes it to WriteChinese2Of5 on the
		/// stub found through native__this.
		/// </summary>
		static int n_WriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteChinese2Of5 (p0);
			return __ret;
		}

		/// <summary>
		/// When adding a new entry point, it needs both an n_ method and a handler like this one,
		/// plus its own cb_ field, with the delegate type chosen to match the n_ signature.
		/// </summary>
		static Delegate GetWriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler ()
		{
			if (cb_WriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ == null)
				cb_WriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_);
			return cb_WriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
		}

		/// <summary>
		/// Codabar follows the same three-handle, int-result shape. Only the generic argument to
		/// GetObject and the called method differ from its neighbours.
		/// </summary>
		static int n_WriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.Codabar? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Codabar> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteCodabar (p0);
			return __ret;
		}

		/// <summary>
		/// _JniMarshal_PPL_I is shared by every single-object-argument, int-returning entry point
		/// in this class, Codabar included.
		/// </summary>
		static Delegate GetWriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler ()
		{
			if (cb_WriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ == null)
				cb_WriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_);
			return cb_WriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
		}

		/// <summary>
		/// WriteCode11 receives the managed Code11 peer for native_p0. Changing the generic type
		/// here without changing the parameter type of WriteCode11 would break the call.
		/// </summary>
		static int n_WriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.Code11? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code11> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteCode11 (p0);
			return __ret;
		}

		/// <summary>
		/// The cached Code11 delegate is what the runtime keeps calling, so replacing
		/// n_WriteCode11... later has no effect unless cb_WriteCode11... is reset as well.
		/// </summary>
		static Delegate GetWriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_Handler ()
		{
			if (cb_WriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_ == null)
				cb_WriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_);
			return cb_WriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
		}

		/// <summary>
		/// Forwards to WriteCode128. If it returns 0, Java receives 0; if it returns -1, Java
		/// receives -1.
		/// </summary>
		static int n_WriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.Code128? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code128> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteCode128 (p0);
			return __ret;
		}

		/// <summary>
		/// Lazy creation means nothing is allocated for Code128 until its handler is first
		/// requested.
		/// </summary>
		static Delegate GetWriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_Handler ()
		{
			if (cb_WriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_ == null)
				cb_WriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_);
			return cb_WriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
		}

		/// <summary>
		/// Code39 takes the same route as the other write methods: two lookups with DoNotTransfer,
		/// one call, and the int passed back.
		/// </summary>
		static int n_WriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.Code39? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code39> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteCode39 (p0);
			return __ret;
		}

		/// <summary>
		/// Returns the Code39 delegate, creating it when cb_WriteCode39... is still null.
		/// </summary>
		static Delegate GetWriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_Handler ()
		{
			if (cb_WriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_ == null)
				cb_WriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_);
			return cb_WriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
		}

		/// <summary>
		/// Code93 entry point; both handles stay owned by the Java caller because DoNotTransfer is
		/// used for each lookup.
		/// </summary>
		static int n_WriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.Code93? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code93> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteCode93 (p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for the Code93 entry point, cast to the three-IntPtr, int-returning type its n_
		/// method requires.
		/// </summary>
		static Delegate GetWriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_Handler ()
		{
			if (cb_WriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_ == null)
				cb_WriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_);
			return cb_WriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
		}

		/// <summary>
		/// Resolves a Composite argument and calls WriteComposite, which receives the managed peer
		/// of the Java object.
		/// </summary>
		static int n_WriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.Composite? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Composite> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteComposite (p0);
			return __ret;
		}

		/// <summary>
		/// Same lazy cache for Composite; the returned delegate keeps n_WriteComposite... reachable
		/// for as long as the field holds it.
		/// </summary>
		static Delegate GetWriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_Handler ()
		{
			if (cb_WriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_ == null)
				cb_WriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_);
			return cb_WriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
		}

		/// <summary>
		/// DataMatrix entry point: the resolved object goes to WriteDataMatrix and its int result
		/// comes straight back.
		/// </summary>
		static int n_WriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.DataMatrix? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.DataMatrix> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteDataMatrix (p0);
			return __ret;
		}

		/// <summary>
		/// Caches the DataMatrix delegate in cb_WriteDataMatrix... after the first request.
		/// </summary>
		static Delegate GetWriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler ()
		{
			if (cb_WriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ == null)
				cb_WriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_);
			return cb_WriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
		}

		/// <summary>
		/// Unlike its neighbours, this argument type lives in Com.Talvavel.Barcode.Decoder rather
		/// than Decoderparams, and the name suffix reflects that. Keep both in step when editing.
		/// </summary>
		static int n_WriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoder.Decoders? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Decoders> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// WriteDecodersSettings receives the resolved Decoders object, and its int result is
			// what Java gets.
			int __ret = __this.WriteDecodersSettings (p0);
			return __ret;
		}

		/// <summary>
		/// Handler for the Decoders entry point; it uses the same delegate type because the shape
		/// is still three IntPtrs returning int.
		/// </summary>
		static Delegate GetWriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_Handler ()
		{
			if (cb_WriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ == null)
				cb_WriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_);
			return cb_WriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_;
		}

		/// <summary>
		/// DutchPostal entry point, with the same lookup-then-forward order as every other
		/// single-argument method here.
		/// </summary>
		static int n_WriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.DutchPostal? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.DutchPostal> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteDutchPostal (p0);
			return __ret;
		}

		/// <summary>
		/// Returns the cached DutchPostal delegate, creating it on first use.
		/// </summary>
		static Delegate GetWriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler ()
		{
			if (cb_WriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ == null)
				cb_WriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_);
			return cb_WriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
		}

		/// <summary>
		/// Forwards a resolved Ean13 argument to WriteEan13. If that call returns 5, the Java
		/// caller receives 5.
		/// </summary>
		static int n_WriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.Ean13? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Ean13> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteEan13 (p0);
			return __ret;
		}

		/// <summary>
		/// Delegate creation for Ean13 happens only while cb_WriteEan13... is null.
		/// </summary>
		static Delegate GetWriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_Handler ()
		{
			if (cb_WriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ == null)
				cb_WriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_);
			return cb_WriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
		}

		/// <summary>
		/// Ean8 entry point; native_p0 is looked up as Ean8, so the Java object passed must map to
		/// that managed type.
		/// </summary>
		static int n_WriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.Ean8? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Ean8> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteEan8 (p0);
			return __ret;
		}

		/// <summary>
		/// Caches the Ean8 delegate; later calls skip JNINativeWrapper.CreateDelegate.
		/// </summary>
		static Delegate GetWriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_Handler ()
		{
			if (cb_WriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ == null)
				cb_WriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_);
			return cb_WriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
		}

		/// <summary>
		/// GS1128 entry point: resolve, call WriteGS1128, return its int unchanged.
		/// </summary>
		static int n_WriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.GS1128? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1128> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteGS1128 (p0);
			return __ret;
		}

		/// <summary>
		/// Lazily built GS1128 delegate of type _JniMarshal_PPL_I.
		/// </summary>
		static Delegate GetWriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_Handler ()
		{
			if (cb_WriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ == null)
				cb_WriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_);
			return cb_WriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
		}

		/// <summary>
		/// GS1DataBar14 entry point, following the same two-lookup pattern before WriteGS1DataBar14
		/// runs.
		/// </summary>
		static int n_WriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteGS1DataBar14 (p0);
			return __ret;
		}

		/// <summary>
		/// Returns the GS1DataBar14 delegate from its cb_ field, creating it first if the field is
		/// empty.
		/// </summary>
		static Delegate GetWriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler ()
		{
			if (cb_WriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ == null)
				cb_WriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_);
			return cb_WriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
		}

		/// <summary>
		/// GS1DataBarExpanded entry point; the argument is resolved with the Expanded type, which
		/// is distinct from the 14 and Limited variants on either side.
		/// </summary>
		static int n_WriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarExpanded? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarExpanded> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteGS1DataBarExpanded (p0);
			return __ret;
		}

		/// <summary>
		/// Caches the GS1DataBarExpanded delegate after the first request.
		/// </summary>
		static Delegate GetWriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler ()
		{
			if (cb_WriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ == null)
				cb_WriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_);
			return cb_WriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
		}

		/// <summary>
		/// GS1DataBarLimited entry point: its resolved argument goes to WriteGS1DataBarLimited, and
		/// the int result returns to Java.
		/// </summary>
		static int n_WriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarLimited? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarLimited> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteGS1DataBarLimited (p0);
			return __ret;
		}

		/// <summary>
		/// Lazy handler for GS1DataBarLimited, matching its n_ method's three-IntPtr, int-returning
		/// shape.
		/// </summary>
		static Delegate GetWriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_Handler ()
		{
			if (cb_WriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ == null)
				cb_WriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_);
			return cb_WriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
		}

		/// <summary>
		/// ISBT128 entry point, with the same resolve-and-forward steps and the int passed back
		/// unchanged.
		/// </summary>
		static int n_WriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.ISBT128? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.ISBT128> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteISBT128 (p0);
			return __ret;
		}

		/// <summary>
		/// Returns the cached ISBT128 delegate, building it only while cb_WriteISBT128... is null.
		/// </summary>
		static Delegate GetWriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_Handler ()
		{
			if (cb_WriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ == null)
				cb_WriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_);
			return cb_WriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
		}

		/// <summary>
		/// Industrial2Of5 handler. Its cast requires n_WriteIndustrial2Of5... to take three IntPtr
		/// parameters and return int.
		/// </summary>
		static Delegate GetWriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Handler ()
		{
			if (cb_WriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ == null)
				cb_WriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_);
			return cb_WriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
		}
#pragma warning restore 0169
	}
}

#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Talvavel.Barcodebase {
	public abstract partial class BarcodeReaderServiceInterfaceStub {
		static int n_WriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.Industrial2Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Industrial2Of5> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteIndustrial2Of5 (p0);
			return __ret;
		}

		static Delegate GetWriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler ()
		{
			if (cb_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ == null)
				cb_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_);
			return cb_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
		}

		static int n_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteInterleaved2Of5 (p0);
			return __ret;
		}

		static Delegate GetWriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler ()
		{
			if (cb_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ == null)
				cb_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_);
			return cb_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
		}

		static int n_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.JapanPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.JapanPostal> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteJapanPostal (p0);
			return __ret;
		}

		static Delegate GetWriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler ()
		{
			if (cb_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ == null)
				cb_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_);
			return cb_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
		}

		static int n_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteKorean3Of5 (p0);
			return __ret;
		}

		static Delegate GetWriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler ()
		{
			if (cb_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ == null)
				cb_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_);
			return cb_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
		}

		static int n_WriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Matrix2Of5> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteMatrix2Of5 (p0);
			return __ret;
		}

		static Delegate GetWriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler ()
		{
			if (cb_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ == null)
				cb_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_);
			return cb_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
		}

		static int n_WriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.MaxiCode p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MaxiCode> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteMaxiCode (p0);
			return __ret;
		}

		static Delegate GetWriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler ()
		{
			if (cb_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ == null)
				cb_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_);
			return cb_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
		}

		static int n_WriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MicroPDF417> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteMicroPDF417 (p0);
			return __ret;
		}

		static Delegate GetWriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler ()
		{
			if (cb_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ == null)
				cb_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_);
			return cb_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
		}

		static int n_WriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.MicroQR p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.MicroQR> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteMicroQR (p0);
			return __ret;
		}

		static Delegate GetWriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler ()
		{
			if (cb_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_ == null)
				cb_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_);
			return cb_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
		}

		static int n_WriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.Msi p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Msi> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteMsi (p0);
			return __ret;
		}

		static Delegate GetWriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler ()
		{
			if (cb_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_ == null)
				cb_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_);
			return cb_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
		}

		static int n_WriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.NotificationParams p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.NotificationParams> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteNotificationSettings (p0);
			return __ret;
		}

		static Delegate GetWriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler ()
		{
			if (cb_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ == null)
				cb_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_);
			return cb_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
		}

		static int n_WriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.ReaderOutputConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteOutputSettings (p0);
			return __ret;
		}

		static Delegate GetWritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler ()
		{
			if (cb_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ == null)
				cb_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_);
			return cb_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
		}

		static int n_WritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.PDF417 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.PDF417> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WritePDF417 (p0);
			return __ret;
		}

		static Delegate GetWritePlessey_Lcom_talvavel_barcode_decoderparams_Plessey_Handler ()
		{
			if (cb_WritePlessey_Lcom_talvavel_barcode_decoderparams_Plessey_ == null)
				cb_WritePlessey_Lcom_talvavel_barcode_decoderparams_Plessey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WritePlessey_Lcom_talvavel_barcode_decoderparams_Plessey_);
			return cb_WritePlessey_Lcom_talvavel_barcode_decoderparams_Plessey_;
		}

		static int n_WritePlessey_Lcom_talvavel_barcode_decoderparams_Plessey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.Plessey p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Plessey> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WritePlessey (p0);
			return __ret;
		}

		static Delegate GetWriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler ()
		{
			if (cb_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ == null)
				cb_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_);
			return cb_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
		}

		static int n_WriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.QRCode p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.QRCode> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteQRCode (p0);
			return __ret;
		}

		static Delegate GetWriteTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_Handler ()
		{
			if (cb_WriteTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_ == null)
				cb_WriteTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_);
			return cb_WriteTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_;
		}

		static int n_WriteTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.Telepen p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Telepen> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteTelepen (p0);
			return __ret;
		}

		static Delegate GetWriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler ()
		{
			if (cb_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ == null)
				cb_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_);
			return cb_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
		}

		static int n_WriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.TriopticCode39> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteTriopticCode39 (p0);
			return __ret;
		}

		static Delegate GetWriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler ()
		{
			if (cb_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ == null)
				cb_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_);
			return cb_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
		}

		static int n_WriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.UKPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UKPostal> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteUKPostal (p0);
			return __ret;
		}

		static Delegate GetWriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler ()
		{
			if (cb_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ == null)
				cb_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_);
			return cb_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
		}

		static int n_WriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UPUFICSPostal> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteUPUFICSPostal (p0);
			return __ret;
		}

		static Delegate GetWriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler ()
		{
			if (cb_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ == null)
				cb_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_);
			return cb_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
		}

		static int n_WriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.USPSPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.USPSPostal> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteUSPSPostal (p0);
			return __ret;
		}

		static Delegate GetWriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_Handler ()
		{
			if (cb_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ == null)
				cb_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_);
			return cb_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
		}

		static int n_WriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.USPostal p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.USPostal> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteUSPostal (p0);
			return __ret;
		}

		static Delegate GetWriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler ()
		{
			if (cb_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ == null)
				cb_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_);
			return cb_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
		}

		static int n_WriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.UccCoupon p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UccCoupon> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteUccCoupon (p0);
			return __ret;
		}

		static Delegate GetWriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler ()
		{
			if (cb_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ == null)
				cb_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_);
			return cb_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
		}

		static int n_WriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.UpcA p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcA> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteUpcA (p0);
			return __ret;
		}

		static Delegate GetWriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler ()
		{
			if (cb_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ == null)
				cb_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_);
			return cb_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
		}

		static int n_WriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvavel.Barcode.Decoderparams.UpcE1 p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.UpcE1> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.WriteUpcE1 (p0);
			return __ret;
		}

		static Delegate GetWriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler ()
		{
			if (cb_WriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ == null)
				cb_WriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_);
			return cb_WriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_;
		}
	}
}

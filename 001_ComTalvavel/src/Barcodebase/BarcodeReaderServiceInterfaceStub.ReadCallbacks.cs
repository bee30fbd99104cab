/*
 * Routes Java calls on a barcode reader service stub to managed Read methods, one per decoder
 * settings type (ISBT128, Interleaved2Of5, QRCode, UpcA and so on) plus notification and output
 * settings. Each Get…Handler method builds a delegate around its n_ method on first request,
 * stores it in a static cb_ field and hands back that same instance on later requests. When Java
 * invokes the method, the n_ method receives the JNI environment, the handle of the Java stub
 * object and the handle of the settings argument. It turns both handles into managed objects
 * without taking ownership of them, calls the matching Read method on the stub instance, and
 * returns that method's int to Java. The only shared state is the set of static cb_ fields, one
 * per method, each written once and then only read.
 */
using System;

using Android.Runtime;
using Android.OS;
using Android.Content;
using Com.Talvavel.Barcode.Decoderparams;
using Java.Lang;

namespace Com.Talvavel.Barcodebase
{
    public abstract partial class BarcodeReaderServiceInterfaceStub
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='com.talvavel.barcodebase']/class[@name='IBarcodeReaderServiceInterface.Stub']"

        private static int n_ReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the Java stub handle to its managed peer using the JNI environment pointer.
            // DoNotTransfer leaves the reference owned by the calling native frame, so this method
            // neither deletes it nor keeps it beyond the call.
            var __this = Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The ISBT128 argument is looked up the same way but without the environment pointer,
            // and its handle is again borrowed rather than adopted.
            var p0 = Java.Lang.Object.GetObject<ISBT128>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The int from the managed ReadISBT128 goes back to the Java caller unchanged, so
            // whatever status convention that method uses reaches Java directly.
            return __this.ReadISBT128(p0);
        }

        /// <summary>
        /// Supplies the native-callable delegate for ReadIndustrial2Of5. After the first call it
        /// returns the identical instance every time.
        /// </summary>
        private static Delegate GetReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Handler()
        {
            // A null field means the delegate has not been built yet, so only the first request
            // pays for CreateDelegate. Holding the result in a static field also keeps a strong
            // reference, so the delegate is not collected while native code can still call it.
            if (cb_ReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ == null)
                cb_ReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_ReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_));
            // On the first call this is the instance just created; on later calls it is the cached
            // one.
            return cb_ReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
        }

        /// <summary>
        /// Java reaches this method through the delegate above. jnienv is the JNI environment,
        /// native__this the Java stub object, and native_p0 the Industrial2Of5 argument.
        /// </summary>
        private static int n_ReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Without this lookup there is no managed instance to dispatch on, since the method is
            // static and receives only raw handles.
            var __this = Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Industrial2Of5>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Runs the managed ReadIndustrial2Of5 on the resolved instance with the resolved
            // settings and passes its int straight back.
            return __this.ReadIndustrial2Of5(p0);
        }

        /// <summary>
        /// Same lazy pattern for ReadInterleaved2Of5: the wrapper around n_ReadInterleaved2Of5 is
        /// made on the first request and then reused from its own static field.
        /// </summary>
        private static Delegate GetReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler()
        {
            if (cb_ReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ == null)
                cb_ReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_ReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_));
            return cb_ReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
        }

        /// <summary>
        /// Unwraps the stub peer and the Interleaved2Of5 argument from borrowed handles, then
        /// dispatches to ReadInterleaved2Of5 and returns its int.
        /// </summary>
        private static int n_ReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Interleaved2Of5>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ReadInterleaved2Of5(p0);
        }

        /// <summary>
        /// Handler for ReadJapanPostal. The _JniMarshal_PPL_I delegate type fits
        /// n_ReadJapanPostal's shape of three IntPtr parameters and an int result.
        /// </summary>
        private static Delegate GetReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler()
        {
            if (cb_ReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ == null)
                cb_ReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_ReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_));
            return cb_ReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
        }

        /// <summary>
        /// The JapanPostal parameter arrives only as a raw handle and becomes a managed JapanPostal
        /// through the GetObject call below.
        /// </summary>
        private static int n_ReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<JapanPostal>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ReadJapanPostal(p0);
        }

        /// <summary>
        /// Handler for ReadKorean3Of5. Setting the cb_ field back to null would make the next
        /// request build a fresh wrapper, because null is the only test used.
        /// </summary>
        private static Delegate GetReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler()
        {
            if (cb_ReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ == null)
                cb_ReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_ReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_));
            return cb_ReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
        }

        /// <summary>
        /// Both lookups use DoNotTransfer, so the Korean3Of5 handles stay owned by the JNI caller
        /// and are not released here.
        /// </summary>
        private static int n_ReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Korean3Of5>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ReadKorean3Of5(p0);
        }

        /// <summary>
        /// Handler for ReadMatrix2Of5. Each settings type has its own cb_ field, so caching one
        /// delegate never affects another.
        /// </summary>
        private static Delegate GetReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler()
        {
            if (cb_ReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ == null)
                cb_ReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_ReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_));
            return cb_ReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_;
        }

        /// <summary>
        /// Sends a Java ReadMatrix2Of5 call to the managed instance that native__this resolves to,
        /// with the Matrix2Of5 argument converted first.
        /// </summary>
        private static int n_ReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Matrix2Of5>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ReadMatrix2Of5(p0);
        }

        /// <summary>
        /// Handler for ReadMaxiCode, built and cached exactly as for the other decoder types.
        /// </summary>
        private static Delegate GetReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler()
        {
            if (cb_ReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ == null)
                cb_ReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_ReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_));
            return cb_ReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_;
        }

        /// <summary>
        /// Resolves the stub and its MaxiCode argument, then returns ReadMaxiCode's int to Java.
        /// </summary>
        private static int n_ReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<MaxiCode>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ReadMaxiCode(p0);
        }

        /// <summary>
        /// Handler for ReadMicroPDF417. Its delegate wraps n_ReadMicroPDF417, not the PDF417 method
        /// further down, so the two stay separate entry points.
        /// </summary>
        private static Delegate GetReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler()
        {
            if (cb_ReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ == null)
                cb_ReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_ReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_));
            return cb_ReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_;
        }

        /// <summary>
        /// Bridges a MicroPDF417 settings call. The argument type in the GetObject call must match
        /// what Java passes for this method.
        /// </summary>
        private static int n_ReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<MicroPDF417>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ReadMicroPDF417(p0);
        }

        /// <summary>
        /// Handler for ReadMicroQR. Like QRCode below, it has its own field and target method.
        /// </summary>
        private static Delegate GetReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler()
        {
            if (cb_ReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ == null)
                cb_ReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_ReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_));
            return cb_ReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_;
        }

        /// <summary>
        /// Resolves the stub and its MicroQR argument, then returns ReadMicroQR's result.
        /// </summary>
        private static int n_ReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<MicroQR>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ReadMicroQR(p0);
        }

        /// <summary>
        /// Handler for ReadMsi, following the same null-check-then-cache sequence.
        /// </summary>
        private static Delegate GetReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler()
        {
            if (cb_ReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_ == null)
                cb_ReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_ReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_));
            return cb_ReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_;
        }

        /// <summary>
        /// Converts the Msi handle and dispatches to ReadMsi on the resolved stub instance.
        /// </summary>
        private static int n_ReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Msi>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ReadMsi(p0);
        }

        /// <summary>
        /// Handler for ReadNotificationSettings. Unlike the symbology handlers, its target takes a
        /// NotificationParams argument rather than a barcode-type settings object.
        /// </summary>
        private static Delegate GetReadNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler()
        {
            if (cb_ReadNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_ == null)
                cb_ReadNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_ReadNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_));
            return cb_ReadNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_;
        }

        /// <summary>
        /// Resolves the NotificationParams argument and returns whatever int
        /// ReadNotificationSettings produces.
        /// </summary>
        private static int n_ReadNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<NotificationParams>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ReadNotificationSettings(p0);
        }

        /// <summary>
        /// Handler for ReadOutputSettings, whose argument type is ReaderOutputConfiguration rather
        /// than a symbology class.
        /// </summary>
        private static Delegate GetReadOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler()
        {
            if (cb_ReadOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ == null)
                cb_ReadOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_ReadOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_));
            return cb_ReadOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_;
        }

        /// <summary>
        /// Converts the ReaderOutputConfiguration handle and hands it to ReadOutputSettings on the
        /// stub instance.
        /// </summary>
        private static int n_ReadOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<ReaderOutputConfiguration>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ReadOutputSettings(p0);
        }

        /// <summary>
        /// Handler for ReadPDF417, cached in the PDF417-specific static field.
        /// </summary>
        private static Delegate GetReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler()
        {
            if (cb_ReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ == null)
                cb_ReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_ReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_));
            return cb_ReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_;
        }

        /// <summary>
        /// Resolves the stub and its PDF417 argument, then passes ReadPDF417's int back to Java.
        /// </summary>
        private static int n_ReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<PDF417>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ReadPDF417(p0);
        }

        /// <summary>
        /// Handler for ReadPlessey, created once and reused.
        /// </summary>
        private static Delegate GetReadPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_Handler()
        {
            if (cb_ReadPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_ == null)
                cb_ReadPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_ReadPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_));
            return cb_ReadPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_;
        }

        /// <summary>
        /// Dispatches a Plessey settings call after borrowing both handles as managed objects.
        /// </summary>
        private static int n_ReadPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Plessey>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ReadPlessey(p0);
        }

        /// <summary>
        /// Handler for ReadQRCode, with a delegate that is separate from the MicroQR one.
        /// </summary>
        private static Delegate GetReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler()
        {
            if (cb_ReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ == null)
                cb_ReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_ReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_));
            return cb_ReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_;
        }

        /// <summary>
        /// Converts the QRCode handle and returns ReadQRCode's result unchanged.
        /// </summary>
        private static int n_ReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<QRCode>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ReadQRCode(p0);
        }

        /// <summary>
        /// Handler for ReadTelepen, following the same lazy caching.
        /// </summary>
        private static Delegate GetReadTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_Handler()
        {
            if (cb_ReadTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_ == null)
                cb_ReadTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_ReadTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_));
            return cb_ReadTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_;
        }

        /// <summary>
        /// Resolves the Telepen argument and forwards it to ReadTelepen on the resolved instance.
        /// </summary>
        private static int n_ReadTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Telepen>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ReadTelepen(p0);
        }

        /// <summary>
        /// Handler for ReadTriopticCode39, stored in its own static field.
        /// </summary>
        private static Delegate GetReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler()
        {
            if (cb_ReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ == null)
                cb_ReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_ReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_));
            return cb_ReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_;
        }

        /// <summary>
        /// Borrows the stub and TriopticCode39 handles, then returns ReadTriopticCode39's int.
        /// </summary>
        private static int n_ReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<TriopticCode39>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ReadTriopticCode39(p0);
        }

        /// <summary>
        /// Handler for ReadUKPostal; this and the other postal handlers each keep a separate cached
        /// delegate.
        /// </summary>
        private static Delegate GetReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler()
        {
            if (cb_ReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ == null)
                cb_ReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_ReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_));
            return cb_ReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_;
        }

        /// <summary>
        /// Resolves the UKPostal argument and dispatches to ReadUKPostal.
        /// </summary>
        private static int n_ReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<UKPostal>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ReadUKPostal(p0);
        }

        /// <summary>
        /// Handler for ReadUPUFICSPostal, created on first request.
        /// </summary>
        private static Delegate GetReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler()
        {
            if (cb_ReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ == null)
                cb_ReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_ReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_));
            return cb_ReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_;
        }

        /// <summary>
        /// Converts the UPUFICSPostal handle and forwards it to ReadUPUFICSPostal.
        /// </summary>
        private static int n_ReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<UPUFICSPostal>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ReadUPUFICSPostal(p0);
        }

        /// <summary>
        /// Handler for ReadUSPSPostal. Its field and target are distinct from the USPostal pair
        /// that follows, despite the similar names.
        /// </summary>
        private static Delegate GetReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler()
        {
            if (cb_ReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ == null)
                cb_ReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_ReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_));
            return cb_ReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_;
        }

        /// <summary>
        /// Resolves the USPSPostal argument and returns ReadUSPSPostal's int.
        /// </summary>
        private static int n_ReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<USPSPostal>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ReadUSPSPostal(p0);
        }

        /// <summary>
        /// Handler for ReadUSPostal, kept apart from the USPSPostal handler above.
        /// </summary>
        private static Delegate GetReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_Handler()
        {
            if (cb_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ == null)
                cb_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_));
            return cb_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_;
        }

        /// <summary>
        /// Converts the USPostal handle and dispatches to ReadUSPostal.
        /// </summary>
        private static int n_ReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<USPostal>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ReadUSPostal(p0);
        }

        /// <summary>
        /// Handler for ReadUccCoupon, following the same null check and cache.
        /// </summary>
        private static Delegate GetReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler()
        {
            if (cb_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ == null)
                cb_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_));
            return cb_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_;
        }

        /// <summary>
        /// Resolves the UccCoupon argument and passes ReadUccCoupon's result back to Java.
        /// </summary>
        private static int n_ReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<UccCoupon>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ReadUccCoupon(p0);
        }

        /// <summary>
        /// Handler for ReadUpcA, cached in the UpcA-specific field.
        /// </summary>
        private static Delegate GetReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler()
        {
            if (cb_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ == null)
                cb_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_));
            return cb_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_;
        }

        /// <summary>
        /// Borrows the stub and UpcA handles and returns ReadUpcA's int.
        /// </summary>
        private static int n_ReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<BarcodeReaderServiceInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<UpcA>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ReadUpcA(p0);
        }

        /// <summary>
        /// Handler for ReadUpcE1. Like the rest, it builds its delegate around n_ReadUpcE1 on the
        /// first request and returns the same instance afterwards.
        /// </summary>
        private static Delegate GetReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler()
        {
            if (cb_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ == null)
                cb_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_));
            return cb_ReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_;
        }
    }
}

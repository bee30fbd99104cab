/*
 * Proxy forwards each barcode-type read call across JNI to the matching Java method on a Java peer
 * and passes back its int result unchanged. Each type has three members. A static Get…Handler
 * lazily builds and caches a delegate around a static n_ callback. The n_ callback turns the raw
 * JNI handles into managed wrappers and calls the public virtual Read method. That Read method
 * packs the argument's handle and calls the Java method whose name and signature string match its
 * Register attribute. The Register attribute ties the three members together by name, so the
 * strings in it must stay in step with the method names.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcodebase {
	public abstract partial class BarcodeReaderServiceInterfaceStub : global::Android.OS.Binder, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface {
		public partial class Proxy : global::Java.Lang.Object, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface {
#pragma warning disable 0169
			/// <summary>
			/// Called from Java through a native registration. It receives the JNI environment, the
			/// handle of the Java object the call was made on, and the handle of the Aztec
			/// argument, then returns the int from ReadAztec.
			/// </summary>
			static int n_ReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer leaves the JNI reference owned by the caller, so the managed
				// wrapper found or created here does not release it.
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy? __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A Java null argument arrives as a zero handle. The managed p0 may then be null,
				// which is why the type is nullable and ReadAztec accepts null.
				global::Com.Talvavel.Barcode.Decoderparams.Aztec? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Aztec> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The call is virtual, so a managed subclass that overrides ReadAztec receives
				// calls coming from Java. The base implementation sends the call straight back to
				// Java.
				int __ret = __this.ReadAztec (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// The first string is the Java method name. In the second, "(L…Aztec;)I" means one
			/// object parameter of that class and an int return. The third names the static method
			/// that supplies the native callback delegate.
			/// </summary>
			[Register ("ReadAztec", "(Lcom/talvavel/barcode/decoderparams/Aztec;)I", "GetReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler")]
			public virtual unsafe int ReadAztec (global::Com.Talvavel.Barcode.Decoderparams.Aztec? p0)
			{
				// The try/finally exists only so the KeepAlive in the finally block runs after the
				// Java call, whether the call returns or throws.
				try {
					// There is one slot because the Java method takes a single argument.
					// stackalloc puts the slot on the stack, so no heap allocation happens per
					// call, and this is why the method is unsafe.
					var __args = stackalloc JniArgumentValue [1];
					// A null p0 is sent as IntPtr.Zero, which Java sees as null. Otherwise p0's
					// JNI handle is passed, so a managed-only object with no Java peer cannot be
					// passed meaningfully.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The lookup key is the method name, a dot, then the JNI signature. It must
					// match the Java declaration exactly, or the method lookup fails at run time.
					// The int returned by Java is returned as is.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("ReadAztec.(Lcom/talvavel/barcode/decoderparams/Aztec;)I", this, __args);
				} finally {
					// This keeps p0 reachable until the Java call has finished. Without it, p0
					// could be collected after its Handle was read, and the handle passed to Java
					// could become invalid during the call.
					global::System.GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The first call creates the delegate and stores it in the static cb_ field. Every
			/// later call returns that same instance. The static field keeps the delegate reachable
			/// while native code may still call through it.
			/// </summary>
			static Delegate GetReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler ()
			{
				// The null check makes creation lazy. No delegate exists for a Java method that is
				// never registered.
				if (cb_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ == null)
					cb_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_);
				// On a first call this returns the delegate that was just created. On later calls
				// it returns the cached one, so one delegate serves all Proxy instances.
				return cb_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_;
			}

			/// <summary>
			/// This has the same shape as the Aztec callback: three handles in and an int out. Its
			/// parameters must match the delegate type cast in the handler above, or CreateDelegate
			/// cannot wrap it.
			/// </summary>
			static int n_ReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy? __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The result goes to Java unchanged. Any meaning given to the int, such as success
				// or a value, is decided outside this code.
				int __ret = __this.ReadChinese2Of5 (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// The handler name here must equal the static method defined just above,
			/// GetReadChinese2Of5_…_Handler, so the delegate can be found by name.
			/// </summary>
			[Register ("ReadChinese2Of5", "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)I", "GetReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler")]
			public virtual unsafe int ReadChinese2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Chinese2Of5? p0)
			{
				try {
					var __args = stackalloc JniArgumentValue [1];
					// This is the same null-to-zero rule as every Read method here. A null
					// Chinese2Of5 settings object reaches Java as a null reference, not as an
					// error on the managed side.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					return _members.InstanceMethods.InvokeVirtualInt32Method ("ReadChinese2Of5.(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)I", this, __args);
				} finally {
					// This stays in the finally block so that p0 is kept alive even when
					// InvokeVirtualInt32Method throws.
					global::System.GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The Codabar handler caches its delegate in its own cb_ field. Each barcode type has
			/// a separate field, so the handlers never share or overwrite each other's delegates.
			/// </summary>
			static Delegate GetReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler ()
			{
				if (cb_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ == null)
					cb_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_);
				return cb_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_;
			}

			/// <summary>
			/// GetObject for __this looks up the managed Proxy that stands for the Java object the
			/// call came in on. The Read call below then runs on that instance.
			/// </summary>
			static int n_ReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy? __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.Codabar? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Codabar> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadCodabar (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// The signature's class path, com/talvavel/barcode/decoderparams/Codabar, must name
			/// the real Java class. A change to the package or class name must be made in both this
			/// attribute and the invoke string below.
			/// </summary>
			[Register ("ReadCodabar", "(Lcom/talvavel/barcode/decoderparams/Codabar;)I", "GetReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler")]
			public virtual unsafe int ReadCodabar (global::Com.Talvavel.Barcode.Decoderparams.Codabar? p0)
			{
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The key string repeats the Register attribute's name and signature joined by
					// a dot. If the two drift apart, the attribute still registers while the
					// invocation fails to resolve.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("ReadCodabar.(Lcom/talvavel/barcode/decoderparams/Codabar;)I", this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Apart from the Code11 type in its names and signature, this handler works exactly
			/// like the others: it creates the delegate once and reuses it afterwards.
			/// </summary>
			static Delegate GetReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_Handler ()
			{
				if (cb_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_ == null)
					cb_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_);
				return cb_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_;
			}

			static int n_ReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy? __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.Code11? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code11> (native_p0, JniHandleOwnership.DoNotTransfer);
				// If a subclass overrides ReadCode11, that override runs here and sees Java's
				// argument wrapped as a managed Code11, or null.
				int __ret = __this.ReadCode11 (p0);
				return __ret;
			}
#pragma warning restore 0169

			[Register ("ReadCode11", "(Lcom/talvavel/barcode/decoderparams/Code11;)I", "GetReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_Handler")]
			public virtual unsafe int ReadCode11 (global::Com.Talvavel.Barcode.Decoderparams.Code11? p0)
			{
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// For Code11 the Java side gets the parameter object's handle, and its int
					// return becomes this method's result.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("ReadCode11.(Lcom/talvavel/barcode/decoderparams/Code11;)I", this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The Code128 handler follows the same cache-then-return pattern. Replacing the cached
			/// delegate after registration would leave native code holding the old one.
			/// </summary>
			static Delegate GetReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_Handler ()
			{
				if (cb_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_ == null)
					cb_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_);
				return cb_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_;
			}

			static int n_ReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer is used for both handles here because the caller keeps ownership
				// of the JNI references for the duration of the call.
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy? __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.Code128? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code128> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadCode128 (p0);
				return __ret;
			}
#pragma warning restore 0169

			[Register ("ReadCode128", "(Lcom/talvavel/barcode/decoderparams/Code128;)I", "GetReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_Handler")]
			public virtual unsafe int ReadCode128 (global::Com.Talvavel.Barcode.Decoderparams.Code128? p0)
			{
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Example: ReadCode128(null) passes a single zero argument and returns
					// whatever int the Java ReadCode128 returns for a null input.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("ReadCode128.(Lcom/talvavel/barcode/decoderparams/Code128;)I", this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The Code39 handler needs the cast to _JniMarshal_PPL_I because CreateDelegate takes
			/// a Delegate. The cast fixes the concrete delegate type built around n_ReadCode39_….
			/// </summary>
			static Delegate GetReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_Handler ()
			{
				if (cb_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_ == null)
					cb_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_);
				return cb_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_;
			}

			static int n_ReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy? __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.Code39? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code39> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The virtual dispatch means an override of ReadCode39 that calls the base version
				// forwards the call back into Java through the method below.
				int __ret = __this.ReadCode39 (p0);
				return __ret;
			}
#pragma warning restore 0169

			[Register ("ReadCode39", "(Lcom/talvavel/barcode/decoderparams/Code39;)I", "GetReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_Handler")]
			public virtual unsafe int ReadCode39 (global::Com.Talvavel.Barcode.Decoderparams.Code39? p0)
			{
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// This targets the Java method named ReadCode39 that takes a decoderparams
					// Code39 object and returns an int.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("ReadCode39.(Lcom/talvavel/barcode/decoderparams/Code39;)I", this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The Code93 handler caches lazily as well. Until this method is called, its cb_ field
			/// stays null.
			/// </summary>
			static Delegate GetReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_Handler ()
			{
				if (cb_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_ == null)
					cb_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_);
				return cb_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_;
			}

			static int n_ReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy? __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.Code93? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Code93> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The int from ReadCode93 is returned directly to Java with no conversion.
				int __ret = __this.ReadCode93 (p0);
				return __ret;
			}
#pragma warning restore 0169

			[Register ("ReadCode93", "(Lcom/talvavel/barcode/decoderparams/Code93;)I", "GetReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_Handler")]
			public virtual unsafe int ReadCode93 (global::Com.Talvavel.Barcode.Decoderparams.Code93? p0)
			{
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The Code93 read uses the same single argument slot, filled either with p0's
					// handle or with zero for null.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("ReadCode93.(Lcom/talvavel/barcode/decoderparams/Code93;)I", this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The Composite handler is built the same way. The handler name must equal the third
			/// string in ReadComposite's Register attribute.
			/// </summary>
			static Delegate GetReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_Handler ()
			{
				if (cb_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_ == null)
					cb_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_);
				return cb_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_;
			}

			static int n_ReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy? __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.Composite? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Composite> (native_p0, JniHandleOwnership.DoNotTransfer);
				// This callback converts the Composite argument handle before the call, so an
				// override works with a managed object instead of a raw pointer.
				int __ret = __this.ReadComposite (p0);
				return __ret;
			}
#pragma warning restore 0169

			[Register ("ReadComposite", "(Lcom/talvavel/barcode/decoderparams/Composite;)I", "GetReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_Handler")]
			public virtual unsafe int ReadComposite (global::Com.Talvavel.Barcode.Decoderparams.Composite? p0)
			{
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The invoke string for Composite must stay byte-for-byte equal to the name
					// and signature in the Register attribute above.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("ReadComposite.(Lcom/talvavel/barcode/decoderparams/Composite;)I", this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The DataMatrix handler creates its delegate once and stores it in its own static
			/// field.
			/// </summary>
			static Delegate GetReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler ()
			{
				if (cb_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ == null)
					cb_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_);
				return cb_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_;
			}

			static int n_ReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy? __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.DataMatrix? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.DataMatrix> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Any exception thrown by ReadDataMatrix or an override of it unwinds out of this
				// callback. No handling is done here.
				int __ret = __this.ReadDataMatrix (p0);
				return __ret;
			}
#pragma warning restore 0169

			[Register ("ReadDataMatrix", "(Lcom/talvavel/barcode/decoderparams/DataMatrix;)I", "GetReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler")]
			public virtual unsafe int ReadDataMatrix (global::Com.Talvavel.Barcode.Decoderparams.DataMatrix? p0)
			{
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// DataMatrix settings go to the Java ReadDataMatrix as one object argument,
					// and that method's int is returned.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("ReadDataMatrix.(Lcom/talvavel/barcode/decoderparams/DataMatrix;)I", this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This handler is for the Decoders settings call. Unlike the other types in this file,
			/// the class comes from the decoder package rather than decoderparams.
			/// </summary>
			static Delegate GetReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_Handler ()
			{
				if (cb_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ == null)
					cb_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_);
				return cb_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_;
			}

			static int n_ReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy? __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument is wrapped as Com.Talvavel.Barcode.Decoder.Decoders, matching the
				// decoder package path in the JNI signature.
				global::Com.Talvavel.Barcode.Decoder.Decoders? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Decoders> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ReadDecodersSettings (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// The descriptor uses com/talvavel/barcode/decoder/Decoders. Copying the decoderparams
			/// path from the neighbouring methods would break the lookup.
			/// </summary>
			[Register ("ReadDecodersSettings", "(Lcom/talvavel/barcode/decoder/Decoders;)I", "GetReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_Handler")]
			public virtual unsafe int ReadDecodersSettings (global::Com.Talvavel.Barcode.Decoder.Decoders? p0)
			{
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// This uses the decoder/Decoders path, in agreement with the Register
					// attribute above it.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("ReadDecodersSettings.(Lcom/talvavel/barcode/decoder/Decoders;)I", this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The DutchPostal handler returns its cached delegate after the first call.
			/// </summary>
			static Delegate GetReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler ()
			{
				if (cb_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ == null)
					cb_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_);
				return cb_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
			}

			static int n_ReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy? __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.DutchPostal? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.DutchPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The DutchPostal callback forwards to the virtual ReadDutchPostal and returns its
				// int as the JNI result.
				int __ret = __this.ReadDutchPostal (p0);
				return __ret;
			}
#pragma warning restore 0169

			[Register ("ReadDutchPostal", "(Lcom/talvavel/barcode/decoderparams/DutchPostal;)I", "GetReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler")]
			public virtual unsafe int ReadDutchPostal (global::Com.Talvavel.Barcode.Decoderparams.DutchPostal? p0)
			{
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// A null DutchPostal is sent as IntPtr.Zero, and a non-null one is sent as its
					// JNI handle.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("ReadDutchPostal.(Lcom/talvavel/barcode/decoderparams/DutchPostal;)I", this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The Ean13 handler uses the same lazy static delegate cache.
			/// </summary>
			static Delegate GetReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_Handler ()
			{
				if (cb_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ == null)
					cb_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_);
				return cb_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
			}

			static int n_ReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy? __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.Ean13? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Ean13> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The wrapped Ean13, or null for a zero handle, is passed to ReadEan13, which may
				// be overridden.
				int __ret = __this.ReadEan13 (p0);
				return __ret;
			}
#pragma warning restore 0169

			[Register ("ReadEan13", "(Lcom/talvavel/barcode/decoderparams/Ean13;)I", "GetReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_Handler")]
			public virtual unsafe int ReadEan13 (global::Com.Talvavel.Barcode.Decoderparams.Ean13? p0)
			{
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// This calls the Java ReadEan13 with the single object argument and returns
					// its int.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("ReadEan13.(Lcom/talvavel/barcode/decoderparams/Ean13;)I", this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The Ean8 handler has the same cache pattern with its own field.
			/// </summary>
			static Delegate GetReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_Handler ()
			{
				if (cb_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ == null)
					cb_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_);
				return cb_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
			}

			static int n_ReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy? __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.Ean8? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Ean8> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The Ean8 callback passes the result of the virtual call back to Java unchanged.
				int __ret = __this.ReadEan8 (p0);
				return __ret;
			}
#pragma warning restore 0169

			[Register ("ReadEan8", "(Lcom/talvavel/barcode/decoderparams/Ean8;)I", "GetReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_Handler")]
			public virtual unsafe int ReadEan8 (global::Com.Talvavel.Barcode.Decoderparams.Ean8? p0)
			{
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// This invokes the Java ReadEan8 with the one-element argument buffer built
					// above.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("ReadEan8.(Lcom/talvavel/barcode/decoderparams/Ean8;)I", this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The GS1128 handler's name matches the third string in ReadGS1128's Register
			/// attribute.
			/// </summary>
			static Delegate GetReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_Handler ()
			{
				if (cb_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ == null)
					cb_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_);
				return cb_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
			}

			static int n_ReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy? __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talvavel.Barcode.Decoderparams.GS1128? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1128> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The GS1128 callback runs ReadGS1128 on the managed Proxy that stands for the
				// calling Java object.
				int __ret = __this.ReadGS1128 (p0);
				return __ret;
			}
#pragma warning restore 0169

			[Register ("ReadGS1128", "(Lcom/talvavel/barcode/decoderparams/GS1128;)I", "GetReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_Handler")]
			public virtual unsafe int ReadGS1128 (global::Com.Talvavel.Barcode.Decoderparams.GS1128? p0)
			{
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// As in every Read method here, the result is the Java method's int, and p0 is
					// kept alive by the finally block that follows.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("ReadGS1128.(Lcom/talvavel/barcode/decoderparams/GS1128;)I", this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The GS1DataBar14 handler creates its delegate around n_ReadGS1DataBar14_… on first
			/// use and returns that cached instance on every later call.
			/// </summary>
			static Delegate GetReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler ()
			{
				if (cb_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ == null)
					cb_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_);
				return cb_ReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
			}
#pragma warning restore 0169
		}
	}
}

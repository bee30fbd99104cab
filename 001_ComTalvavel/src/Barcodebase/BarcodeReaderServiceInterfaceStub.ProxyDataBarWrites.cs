/*
 * Lets managed code and Java call each other's one-argument "write" methods on a barcode reader
 * service proxy, each taking one decoder or symbology parameter object and returning an int. Each
 * method set has three parts. A static getter builds and caches the delegate Java uses to enter
 * managed code. A static n_ callback turns raw JNI handles back into managed objects and calls the
 * public virtual method. That public method passes the argument's handle to the matching Java
 * method through _members and returns Java's int result. The cached cb_ fields and _members are
 * shared by every method of the Proxy.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Talvavel.Barcodebase
{
	public abstract partial class BarcodeReaderServiceInterfaceStub
	{
		public partial class Proxy : global::Java.Lang.Object, global::Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterface {
			/// <summary>
			/// Returns the delegate the runtime binds to the Java method named in
			/// WriteDecodersSettings' Register attribute, which refers to this getter by its exact
			/// name string. Renaming this method without changing that string breaks the binding.
			/// </summary>
			static Delegate GetWriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_Handler ()
			{
				// The delegate is built on the first call and stored in the cb_ field, so a later
				// call that finds the field set returns the same instance. Keeping it in a static
				// field also keeps it reachable while native code still holds it.
				if (cb_WriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ == null)
					cb_WriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_);
				return cb_WriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_;
			}

			/// <summary>
			/// Entry point for Java calling into managed code. jnienv is the JNI environment,
			/// native__this is the Java object the call was made on, and native_p0 is the Decoders
			/// argument's reference. The int it returns goes back to Java as the method's result.
			/// </summary>
			static int n_WriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Finds or makes the managed Proxy peer for the Java receiver. DoNotTransfer
				// leaves ownership of the JNI reference with the caller, so this wrapper does not
				// release it. The trailing ! only silences the nullable warning and adds no
				// runtime check.
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The argument is typed nullable and is passed on unchanged, so
				// WriteDecodersSettings must accept a null Decoders.
				global::Com.Talvavel.Barcode.Decoder.Decoders? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoder.Decoders> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Calls through the virtual method, so a managed subclass that overrides
				// WriteDecodersSettings gets this Java call.
				int __ret = __this.WriteDecodersSettings (p0);
				return __ret;
			}

			[global::Android.Runtime.Register ("WriteDecodersSettings", "(Lcom/talvavel/barcode/decoder/Decoders;)I", "GetWriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_Handler")]
			public virtual unsafe int WriteDecodersSettings (global::Com.Talvavel.Barcode.Decoder.Decoders? p0)
			{
				// One JNI argument slot is allocated on the stack. It is valid only inside this
				// call, and it needs the unsafe modifier on the method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes IntPtr.Zero, which JNI reads as a Java null. Otherwise
				// the Java peer's handle is passed. The cast to Java.Lang.Object reaches that
				// Handle.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				try {
					// The key joins the method name and JNI descriptor with a dot. _members uses
					// it to find the Java method and makes a virtual call on this object's Java
					// peer, so Java-side overriding is honoured. The int Java returns is passed
					// back unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("WriteDecodersSettings.(Lcom/talvavel/barcode/decoder/Decoders;)I", this, __args);
					return __rm;
				} finally {
					// Keeps p0 reachable until the Java call has finished. Without it, the managed
					// wrapper whose raw handle sits in __args could be collected, and its Java
					// reference dropped, while Java is still reading it.
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Same cached-delegate pattern, for the DutchPostal overload. The cast selects the
			/// delegate type that matches n_WriteDutchPostal's shape: three IntPtr arguments and an
			/// int return.
			/// </summary>
			static Delegate GetWriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler ()
			{
				if (cb_WriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ == null)
					cb_WriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_);
				return cb_WriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_;
			}

			/// <summary>
			/// Java-to-managed bridge for WriteDutchPostal. It resolves the receiver and the
			/// DutchPostal argument without taking ownership of either reference, then returns the
			/// virtual method's int.
			/// </summary>
			static int n_WriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Talvavel.Barcode.Decoderparams.DutchPostal? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.DutchPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.WriteDutchPostal (p0);
				return __ret;
			}

			/// <summary>
			/// The descriptor names class com/talvavel/barcode/decoderparams/DutchPostal. It must
			/// match the Java declaration exactly, or the lookup by name and signature fails at run
			/// time.
			/// </summary>
			[global::Android.Runtime.Register ("WriteDutchPostal", "(Lcom/talvavel/barcode/decoderparams/DutchPostal;)I", "GetWriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler")]
			public virtual unsafe int WriteDutchPostal (global::Com.Talvavel.Barcode.Decoderparams.DutchPostal? p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in every write method here, a null parameter object is sent to Java as a null
				// reference rather than rejected on the managed side.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				try {
					// The lookup string repeats the Register name and descriptor. If one is
					// edited, the other must be edited to match.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("WriteDutchPostal.(Lcom/talvavel/barcode/decoderparams/DutchPostal;)I", this, __args);
					return __rm;
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Handler getter for WriteEan13. Its name string is the third Register argument on
			/// WriteEan13, and the runtime finds it by that string.
			/// </summary>
			static Delegate GetWriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_Handler ()
			{
				if (cb_WriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ == null)
					cb_WriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_);
				return cb_WriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_;
			}

			static int n_WriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Receiver lookup for the Ean13 bridge. If native__this has no managed peer yet,
				// GetObject creates a Proxy wrapper for it.
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Talvavel.Barcode.Decoderparams.Ean13? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Ean13> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.WriteEan13 (p0);
				return __ret;
			}

			/// <summary>
			/// Binds WriteEan13 to the Java method taking com.talvavel.barcode.decoderparams.Ean13
			/// and returning int.
			/// </summary>
			[global::Android.Runtime.Register ("WriteEan13", "(Lcom/talvavel/barcode/decoderparams/Ean13;)I", "GetWriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_Handler")]
			public virtual unsafe int WriteEan13 (global::Com.Talvavel.Barcode.Decoderparams.Ean13? p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("WriteEan13.(Lcom/talvavel/barcode/decoderparams/Ean13;)I", this, __args);
					return __rm;
				} finally {
					// Keeps the Ean13 argument alive through the JNI call, and runs even if the
					// Java call throws, so the wrapper is never collected early.
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Caches the Ean8 callback delegate on first request. The field stays unset until the
			/// runtime first asks for this handler.
			/// </summary>
			static Delegate GetWriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_Handler ()
			{
				if (cb_WriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ == null)
					cb_WriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_);
				return cb_WriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_;
			}

			static int n_WriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Talvavel.Barcode.Decoderparams.Ean8? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Ean8> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The result of the managed virtual call is returned straight to Java, without
				// conversion or checks.
				int __ret = __this.WriteEan8 (p0);
				return __ret;
			}

			/// <summary>
			/// Ean8 overload. Its descriptor differs from Ean13's only in the parameter class, so
			/// each overload needs its own handler, callback and cache field.
			/// </summary>
			[global::Android.Runtime.Register ("WriteEan8", "(Lcom/talvavel/barcode/decoderparams/Ean8;)I", "GetWriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_Handler")]
			public virtual unsafe int WriteEan8 (global::Com.Talvavel.Barcode.Decoderparams.Ean8? p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				try {
					// The Ean8 lookup key: "WriteEan8" before the dot and the JNI descriptor after
					// it.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("WriteEan8.(Lcom/talvavel/barcode/decoderparams/Ean8;)I", this, __args);
					return __rm;
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Handler getter for WriteGS1128. It follows the same lazy create-then-return pattern
			/// as the others.
			/// </summary>
			static Delegate GetWriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_Handler ()
			{
				if (cb_WriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ == null)
					cb_WriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_);
				return cb_WriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_;
			}

			static int n_WriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the GS1128 argument reference. The pointer is not freed here, because
				// DoNotTransfer leaves it owned by the JNI caller.
				global::Com.Talvavel.Barcode.Decoderparams.GS1128? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1128> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.WriteGS1128 (p0);
				return __ret;
			}

			/// <summary>
			/// Binds WriteGS1128 to the Java method of the same name taking a decoderparams GS1128
			/// object.
			/// </summary>
			[global::Android.Runtime.Register ("WriteGS1128", "(Lcom/talvavel/barcode/decoderparams/GS1128;)I", "GetWriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_Handler")]
			public virtual unsafe int WriteGS1128 (global::Com.Talvavel.Barcode.Decoderparams.GS1128? p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				try {
					// The virtual invoke dispatches on the Java object behind this Proxy, whose
					// peer _members resolves from this.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("WriteGS1128.(Lcom/talvavel/barcode/decoderparams/GS1128;)I", this, __args);
					return __rm;
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Delegate cache for the GS1DataBar14 callback. Since the delegate is what native code
			/// calls, it has to stay referenced from this static field.
			/// </summary>
			static Delegate GetWriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler ()
			{
				if (cb_WriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ == null)
					cb_WriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_);
				return cb_WriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_;
			}

			static int n_WriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Managed dispatch for GS1DataBar14. A managed override runs here. Otherwise the
				// base method forwards the call to Java.
				int __ret = __this.WriteGS1DataBar14 (p0);
				return __ret;
			}

			/// <summary>
			/// Descriptor for the GS1DataBar14 overload: one
			/// com/talvavel/barcode/decoderparams/GS1DataBar14 parameter and an int result.
			/// </summary>
			[global::Android.Runtime.Register ("WriteGS1DataBar14", "(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)I", "GetWriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler")]
			public virtual unsafe int WriteGS1DataBar14 (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBar14? p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument slot holds the GS1DataBar14 handle, or IntPtr.Zero if p0 is null.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("WriteGS1DataBar14.(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)I", this, __args);
					return __rm;
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Handler getter for the GS1DataBarExpanded overload. The runtime calls it by the name
			/// given in the Register attribute below.
			/// </summary>
			static Delegate GetWriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler ()
			{
				if (cb_WriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ == null)
					cb_WriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_);
				return cb_WriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_;
			}

			static int n_WriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Turns the GS1DataBarExpanded reference into its managed wrapper, or null,
				// without taking ownership.
				global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarExpanded? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarExpanded> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.WriteGS1DataBarExpanded (p0);
				return __ret;
			}

			/// <summary>
			/// Binds WriteGS1DataBarExpanded. The name, the descriptor's class path and the handler
			/// name must all stay in step.
			/// </summary>
			[global::Android.Runtime.Register ("WriteGS1DataBarExpanded", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarExpanded;)I", "GetWriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler")]
			public virtual unsafe int WriteGS1DataBarExpanded (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarExpanded? p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("WriteGS1DataBarExpanded.(Lcom/talvavel/barcode/decoderparams/GS1DataBarExpanded;)I", this, __args);
					return __rm;
				} finally {
					// GC.KeepAlive sits in finally so the argument stays alive on both the normal
					// and the exception path.
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Lazily created callback delegate for GS1DataBarLimited, stored in its own cb_ field.
			/// </summary>
			static Delegate GetWriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_Handler ()
			{
				if (cb_WriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ == null)
					cb_WriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_);
				return cb_WriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_;
			}

			static int n_WriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarLimited? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarLimited> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Forwards the Java call to the managed WriteGS1DataBarLimited and returns its
				// int.
				int __ret = __this.WriteGS1DataBarLimited (p0);
				return __ret;
			}

			/// <summary>
			/// JNI binding for the GS1DataBarLimited parameter class in the decoderparams package.
			/// </summary>
			[global::Android.Runtime.Register ("WriteGS1DataBarLimited", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;)I", "GetWriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_Handler")]
			public virtual unsafe int WriteGS1DataBarLimited (global::Com.Talvavel.Barcode.Decoderparams.GS1DataBarLimited? p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				try {
					// Java looks the method up by name and descriptor together, so a Java method
					// with the same name but a different parameter type would not be chosen.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("WriteGS1DataBarLimited.(Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;)I", this, __args);
					return __rm;
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Handler getter for WriteISBT128, using the same lazy cached delegate as the others.
			/// </summary>
			static Delegate GetWriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_Handler ()
			{
				if (cb_WriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ == null)
					cb_WriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_);
				return cb_WriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_;
			}

			static int n_WriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Resolves the ISBT128 bridge's receiver. The ! only tells the compiler the result
				// is treated as non-null.
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Talvavel.Barcode.Decoderparams.ISBT128? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.ISBT128> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.WriteISBT128 (p0);
				return __ret;
			}

			/// <summary>
			/// Binds WriteISBT128 to the Java method taking
			/// com.talvavel.barcode.decoderparams.ISBT128 and returning int.
			/// </summary>
			[global::Android.Runtime.Register ("WriteISBT128", "(Lcom/talvavel/barcode/decoderparams/ISBT128;)I", "GetWriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_Handler")]
			public virtual unsafe int WriteISBT128 (global::Com.Talvavel.Barcode.Decoderparams.ISBT128? p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The stack slot is filled before the try, so KeepAlive in finally protects the
				// handle for the whole Java call.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("WriteISBT128.(Lcom/talvavel/barcode/decoderparams/ISBT128;)I", this, __args);
					return __rm;
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Delegate cache for the Industrial2Of5 callback, built on first request.
			/// </summary>
			static Delegate GetWriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Handler ()
			{
				if (cb_WriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ == null)
					cb_WriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_);
				return cb_WriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_;
			}

			static int n_WriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Argument wrapper for Industrial2Of5, which stays null when Java passed null.
				global::Com.Talvavel.Barcode.Decoderparams.Industrial2Of5? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Industrial2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.WriteIndustrial2Of5 (p0);
				return __ret;
			}

			/// <summary>
			/// Descriptor for the Industrial2Of5 overload. Its handler name repeats the class path
			/// with underscores in place of slashes.
			/// </summary>
			[global::Android.Runtime.Register ("WriteIndustrial2Of5", "(Lcom/talvavel/barcode/decoderparams/Industrial2Of5;)I", "GetWriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Handler")]
			public virtual unsafe int WriteIndustrial2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Industrial2Of5? p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				try {
					// Calls the Java WriteIndustrial2Of5 on this proxy's peer and hands back its
					// int.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("WriteIndustrial2Of5.(Lcom/talvavel/barcode/decoderparams/Industrial2Of5;)I", this, __args);
					return __rm;
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Handler getter for the Interleaved2Of5 overload. Its name is how the Register
			/// attribute finds it.
			/// </summary>
			static Delegate GetWriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler ()
			{
				if (cb_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ == null)
					cb_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_);
				return cb_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_;
			}

			static int n_WriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the managed virtual WriteInterleaved2Of5 with the resolved
				// receiver and argument.
				int __ret = __this.WriteInterleaved2Of5 (p0);
				return __ret;
			}

			/// <summary>
			/// Binds WriteInterleaved2Of5 to the Java method taking a decoderparams Interleaved2Of5
			/// object.
			/// </summary>
			[global::Android.Runtime.Register ("WriteInterleaved2Of5", "(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)I", "GetWriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler")]
			public virtual unsafe int WriteInterleaved2Of5 (global::Com.Talvavel.Barcode.Decoderparams.Interleaved2Of5? p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("WriteInterleaved2Of5.(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)I", this, __args);
					return __rm;
				} finally {
					// Keeps the Interleaved2Of5 argument from being collected until the Java call
					// returns.
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Lazily built delegate for JapanPostal, cached so every later request returns the
			/// same delegate.
			/// </summary>
			static Delegate GetWriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler ()
			{
				if (cb_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ == null)
					cb_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_);
				return cb_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_;
			}

			static int n_WriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Talvavel.Barcode.Decoderparams.JapanPostal? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.JapanPostal> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Runs the managed WriteJapanPostal for a call coming from Java and returns its
				// result unchanged.
				int __ret = __this.WriteJapanPostal (p0);
				return __ret;
			}

			/// <summary>
			/// JNI binding for WriteJapanPostal: one com/talvavel/barcode/decoderparams/JapanPostal
			/// parameter and an int return.
			/// </summary>
			[global::Android.Runtime.Register ("WriteJapanPostal", "(Lcom/talvavel/barcode/decoderparams/JapanPostal;)I", "GetWriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler")]
			public virtual unsafe int WriteJapanPostal (global::Com.Talvavel.Barcode.Decoderparams.JapanPostal? p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				try {
					// The lookup key combines the method name and descriptor, the same form used
					// by every write method in this class.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("WriteJapanPostal.(Lcom/talvavel/barcode/decoderparams/JapanPostal;)I", this, __args);
					return __rm;
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Handler getter for the Korean3Of5 callback. It creates the delegate on first use and
			/// stores it in its cb_ field.
			/// </summary>
			static Delegate GetWriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler ()
			{
				if (cb_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ == null)
					cb_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_);
				return cb_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_;
			}

			static int n_WriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Resolves the Korean3Of5 bridge's Proxy receiver from the Java handle, leaving
				// ownership with the caller.
				global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcodebase.BarcodeReaderServiceInterfaceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvavel.Barcode.Decoderparams.Korean3Of5> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Passes the resolved Korean3Of5 argument, which may be null, to WriteKorean3Of5
				// and returns that method's int to Java.
				int __ret = __this.WriteKorean3Of5 (p0);
				return __ret;
			}

			/// <summary>
			/// Binds WriteDataMatrix to the Java method taking
			/// com.talvavel.barcode.decoderparams.DataMatrix. The runtime looks up the handler
			/// getter by the name string given in the third argument.
			/// </summary>
			[global::Android.Runtime.Register ("WriteDataMatrix", "(Lcom/talvavel/barcode/decoderparams/DataMatrix;)I", "GetWriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler")]
			public virtual unsafe int WriteDataMatrix (global::Com.Talvavel.Barcode.Decoderparams.DataMatrix? p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null DataMatrix is sent as IntPtr.Zero. Otherwise its Java peer's handle fills
				// the single argument slot.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				try {
					// Calls Java's WriteDataMatrix on this proxy's peer through _members and
					// returns the int it produces.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("WriteDataMatrix.(Lcom/talvavel/barcode/decoderparams/DataMatrix;)I", this, __args);
					return __rm;
				} finally {
					// Keeps the DataMatrix argument alive until the JNI call has finished, whether
					// it returns or throws.
					global::System.GC.KeepAlive (p0);
				}
			}
		}
	}
}

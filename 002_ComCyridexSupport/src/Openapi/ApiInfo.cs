/*
 * Exposes static queries of a Java class to .NET: a compatibility flag, a float version and a
 * nested Version object with four integer parts. Each member forwards through a JniPeerMembers
 * table that is built once per type from the Java class name. Static members go through its
 * StaticMethods, and Version's getters go through InstanceMethods on the wrapped Java instance.
 * Neither class can be constructed from outside this assembly, because each has only an internal
 * constructor that takes an existing Java reference. A Version therefore comes from GetVersion, or
 * from the runtime wrapping a handle it already holds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Cyridex.Support.Openapi {

	[global::Android.Runtime.Register ("com/cyridex/support/openapi/ApiInfo", DoNotGenerateAcw=true)]
	public sealed class ApiInfo : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle that _members resolved from the Java class name given in
		/// its initializer, for other binding code in the assembly that needs the raw jclass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. With TransferLocalRef or
		/// TransferGlobalRef the wrapper takes over that reference; with DoNotTransfer it only
		/// borrows it.
		/// </summary>
		internal ApiInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The JNI method IDs for the "name.signature" keys used below are looked up through this
		/// table on first call and cached for later calls.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/cyridex/support/openapi/ApiInfo", typeof (ApiInfo));


		public static unsafe bool IsPlatformCompatible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='ApiInfo']/method[@name='isPlatformCompatible' and count(parameter)=0]"
			[Register ("isPlatformCompatible", "()Z", "")]
			get {
				// "()Z" is a no-argument method returning a Java boolean, so no argument array is
				// passed.
				return _members.StaticMethods.InvokeBooleanMethod ("isPlatformCompatible.()Z", null);
			}
		}

		/// <summary>
		/// Marked obsolete, so callers get a compiler warning; the value comes from a static "()F"
		/// method, a no-argument float.
		/// </summary>
		[global::System.Obsolete (@"deprecated")]
		public static unsafe float Ver {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='ApiInfo']/method[@name='getVer' and count(parameter)=0]"
			[Register ("getVer", "()F", "")]
			get {
				return _members.StaticMethods.InvokeSingleMethod ("getVer.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='ApiInfo']/method[@name='getVersion' and count(parameter)=0]"
		[Register ("getVersion", "()Lcom/cyridex/support/openapi/ApiInfo$Version;", "")]
		public static unsafe global::Com.Cyridex.Support.Openapi.ApiInfo.Version GetVersion ()
		{
			// InvokeObjectMethod returns a local reference, and TransferLocalRef hands it to the
			// new Version wrapper, which then owns and releases it; callers must not delete that
			// handle themselves.
			return global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Openapi.ApiInfo.Version> (_members.StaticMethods.InvokeObjectMethod ("getVersion.()Lcom/cyridex/support/openapi/ApiInfo$Version;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("com/cyridex/support/openapi/ApiInfo$Version", DoNotGenerateAcw=true)]
		public sealed class Version : global::Java.Lang.Object {
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Version (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Version keeps its own member table, keyed by the nested Java name in which '$'
			/// separates outer and inner class.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/cyridex/support/openapi/ApiInfo$Version", typeof (ApiInfo.Version));


			public unsafe int Major {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='ApiInfo.Version']/method[@name='getMajor' and count(parameter)=0]"
				[Register ("getMajor", "()I", "")]
				get {
					// InvokeAbstractInt32Method always makes a virtual call on the Java object.
					// The empty third Register argument means there is no connector, so Java never
					// calls back into managed code for these getters; Minor, Patch and Reversion
					// work the same way.
					return _members.InstanceMethods.InvokeAbstractInt32Method ("getMajor.()I", this, null);
				}
			}


			public unsafe int Minor {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='ApiInfo.Version']/method[@name='getMinor' and count(parameter)=0]"
				[Register ("getMinor", "()I", "")]
				get {
					return _members.InstanceMethods.InvokeAbstractInt32Method ("getMinor.()I", this, null);
				}
			}


			public unsafe int Patch {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='ApiInfo.Version']/method[@name='getPatch' and count(parameter)=0]"
				[Register ("getPatch", "()I", "")]
				get {
					return _members.InstanceMethods.InvokeAbstractInt32Method ("getPatch.()I", this, null);
				}
			}


			public unsafe int Reversion {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='ApiInfo.Version']/method[@name='getReversion' and count(parameter)=0]"
				[Register ("getReversion", "()I", "")]
				get {
					return _members.InstanceMethods.InvokeAbstractInt32Method ("getReversion.()I", this, null);
				}
			}

		}
	}
}

/*
 * Exposes the Java class com.cyridex.support.openapi.StBandwidthMeter to C#. It offers a default
 * constructor, the static int field EVA_LEAP, compile-time copies of six Java constants, and
 * static methods that set thread and timeout values and start or stop work on a URL that reports
 * through an IHandlerLikeNotify. Every member goes through the shared _members table, which
 * resolves the class, fields and methods by a name plus JNI signature key such as "CONFIG.(II)V".
 * Arguments are packed into stack-allocated JniArgumentValue arrays, and reference arguments pass
 * their Java handle, or a null reference when null.
 */
using Android.Runtime;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Java.Interop;

namespace Com.Cyridex.Support.Openapi {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='StBandwidthMeter']"
	[global::Android.Runtime.Register ("com/cyridex/support/openapi/StBandwidthMeter", DoNotGenerateAcw=true)]
	public class StBandwidthMeter : global::Java.Lang.Object {
		/// <summary>
		/// Gives other types in the assembly the Java class handle held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java instance that already exists; transfer decides whether this peer
		/// owns the passed reference.
		/// </summary>
		protected StBandwidthMeter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='StBandwidthMeter']/constructor[@name='StBandwidthMeter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StBandwidthMeter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance already belongs to this peer, so a second one
			// is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance receives GetType(), so a managed subclass is created as its
				// own Java type; the new local reference is handed to this peer through
				// TransferLocalRef, and FinishCreateInstance then completes construction with the
				// ()V constructor.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='StBandwidthMeter']/field[@name='EVA_LEAP']"
		[Register ("EVA_LEAP")]
		public static int EvaLeap {
			get {
				// The key joins the field name with its JNI type I (int); each get reads the
				// current Java value, and nothing is cached on the managed side.
				const string __id = "EVA_LEAP.I";

			try {
				var __rm = _members.StaticFields.GetInt32Value (__id);
				return __rm;
			} finally {
			}
			}

			set {
				// The set writes straight into the Java static field, so Java code sees the new
				// value at once.
				const string __id = "EVA_LEAP.I";
			try {
				_members.StaticFields.SetValue (__id, value);
			} finally {
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='StBandwidthMeter']/field[@name='DEFAULT_CONNECT_TIMEOUT_COUNT']"
		[Register ("DEFAULT_CONNECT_TIMEOUT_COUNT")]
		public const int DefaultConnectTimeoutCount = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='StBandwidthMeter']/field[@name='DEFAULT_HTTP_TIMEOUT']"
		[Register ("DEFAULT_HTTP_TIMEOUT")]
		public const int DefaultHttpTimeout = (int) 10000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='StBandwidthMeter']/field[@name='DEFAULT_MAXIMUM_TIMEOUT']"
		[Register ("DEFAULT_MAXIMUM_TIMEOUT")]
		public const int DefaultMaximumTimeout = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='StBandwidthMeter']/field[@name='DEFAULT_SOCKET_TIMEOUT']"
		[Register ("DEFAULT_SOCKET_TIMEOUT")]
		public const int DefaultSocketTimeout = (int) 10000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='StBandwidthMeter']/field[@name='DEFAULT_THREAD_BUFFER']"
		[Register ("DEFAULT_THREAD_BUFFER")]
		public const int DefaultThreadBuffer = (int) 5555;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='StBandwidthMeter']/field[@name='DEFAULT_THREAD_COUNT']"
		[Register ("DEFAULT_THREAD_COUNT")]
		public const int DefaultThreadCount = (int) 20;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='StBandwidthMeter']/method[@name='CONFIG' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("CONFIG", "(II)V", "")]
		public static unsafe void CONFIG (int threadCount, int threadBuffer)
		{
			// The slots follow the (II)V signature in order, threadCount then threadBuffer; both
			// are plain ints, so a swapped pair would still be accepted without error.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (threadCount);
			__args [1] = new JniArgumentValue (threadBuffer);
			_members.StaticMethods.InvokeVoidMethod ("CONFIG.(II)V", __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='StBandwidthMeter']/method[@name='SET_CONNECT_TIMEOUT' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("SET_CONNECT_TIMEOUT", "(III)V", "")]
		public static unsafe void SET_CONNECT_TIMEOUT (int count, int httpTimeout, int socketTimeout)
		{
			// The order must match (III)V: count, httpTimeout, socketTimeout; all three are ints,
			// so a wrong order would go through unnoticed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (count);
			__args [1] = new JniArgumentValue (httpTimeout);
			__args [2] = new JniArgumentValue (socketTimeout);
			_members.StaticMethods.InvokeVoidMethod ("SET_CONNECT_TIMEOUT.(III)V", __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='StBandwidthMeter']/method[@name='SET_EVALUATION_LEAP' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("SET_EVALUATION_LEAP", "(I)V", "")]
		public static unsafe void SET_EVALUATION_LEAP (int length)
		{
			// A single int, passed unchanged as length.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (length);
			_members.StaticMethods.InvokeVoidMethod ("SET_EVALUATION_LEAP.(I)V", __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='StBandwidthMeter']/method[@name='SET_TIMEOUT' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("SET_TIMEOUT", "(I)V", "")]
		public static unsafe void SET_TIMEOUT (int stopTimeout)
		{
			// A single int, passed unchanged as stopTimeout.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (stopTimeout);
			_members.StaticMethods.InvokeVoidMethod ("SET_TIMEOUT.(I)V", __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='StBandwidthMeter']/method[@name='START' and count(parameter)=2 and parameter[1][@type='com.cyridex.support.openapi.IHandlerLikeNotify'] and parameter[2][@type='java.lang.String']]"
		[Register ("START", "(Lcom/cyridex/support/openapi/IHandlerLikeNotify;Ljava/lang/String;)V", "")]
		public static unsafe void START (global::Com.Cyridex.Support.Openapi.IHandlerLikeNotify notify, string url)
		{
			// The URL becomes a new local Java string that this method owns; the finally block
			// deletes it even if the Java call throws.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// notify is cast to Java.Lang.Object only to read its handle; a null notify
				// reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((notify == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notify).Handle);
				__args [1] = new JniArgumentValue (native_url);
				_members.StaticMethods.InvokeVoidMethod ("START.(Lcom/cyridex/support/openapi/IHandlerLikeNotify;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				// Keeps the managed peer reachable until the Java call has returned, so its handle
				// cannot be released during the call.
				GC.KeepAlive (notify);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='StBandwidthMeter']/method[@name='STOP' and count(parameter)=1 and parameter[1][@type='com.cyridex.support.openapi.IHandlerLikeNotify']]"
		[Register ("STOP", "(Lcom/cyridex/support/openapi/IHandlerLikeNotify;)V", "")]
		public static unsafe void STOP (global::Com.Cyridex.Support.Openapi.IHandlerLikeNotify notify)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The callback is passed the same way as in START, with its handle or a null
				// reference.
				__args [0] = new JniArgumentValue ((notify == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notify).Handle);
				_members.StaticMethods.InvokeVoidMethod ("STOP.(Lcom/cyridex/support/openapi/IHandlerLikeNotify;)V", __args);
			} finally {
				// As in START, this keeps notify alive for the length of the Java call.
				GC.KeepAlive (notify);
			}
		}

		/// <summary>
		/// This table is built once, when the type is initialized, and every field and method
		/// lookup in the class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/cyridex/support/openapi/StBandwidthMeter", typeof (StBandwidthMeter));
	}
}

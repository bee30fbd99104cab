/*
 * Wraps a Java bandwidth-meter object so .NET code can create one, read and set its float readings
 * (Average, Current, Maximum, Evaluation), get their string forms, and trigger RecheckEva, Reset
 * and SetBitShow. Calls made from .NET go through the JniPeerMembers table to the Java methods.
 * Every instance member is virtual and names a connector in its Register attribute. A managed
 * subclass can therefore override it, and Java calls to that method are routed back through a
 * static n_ callback to the override. The integer constants copy Java static fields: What is 170,
 * ARG1 values are 1 to 4, and ARG2 values 1 to 7.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Cyridex.Support.Openapi {

	/// <summary>
	/// Unsealed and with a protected wrapping constructor, so it can be subclassed. ARG2 numbers
	/// repeat across the END, ERROR and WORKING groups: for example, 1 is Arg2EndWithTimeUp,
	/// Arg2ErrorAlreadyWorking and Arg2WorkingBuild. An ARG2 value alone therefore does not tell
	/// which group it belongs to.
	/// </summary>
	[global::Android.Runtime.Register ("com/cyridex/support/openapi/BandwidthMeterKit", DoNotGenerateAcw=true)]
	public class BandwidthMeterKit : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/field[@name='ARG1_END']"
		[Register ("ARG1_END")]
		public const int Arg1End = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/field[@name='ARG1_ERROR']"
		[Register ("ARG1_ERROR")]
		public const int Arg1Error = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/field[@name='ARG1_STOPPED']"
		[Register ("ARG1_STOPPED")]
		public const int Arg1Stopped = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/field[@name='ARG1_WORKING']"
		[Register ("ARG1_WORKING")]
		public const int Arg1Working = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/field[@name='ARG2_END_BY_FILE_TOO_SMALL']"
		[Register ("ARG2_END_BY_FILE_TOO_SMALL")]
		public const int Arg2EndByFileTooSmall = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/field[@name='ARG2_END_BY_FORCE']"
		[Register ("ARG2_END_BY_FORCE")]
		public const int Arg2EndByForce = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/field[@name='ARG2_END_WITH_TIME_UP']"
		[Register ("ARG2_END_WITH_TIME_UP")]
		public const int Arg2EndWithTimeUp = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/field[@name='ARG2_ERROR_ALREADY_WORKING']"
		[Register ("ARG2_ERROR_ALREADY_WORKING")]
		public const int Arg2ErrorAlreadyWorking = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/field[@name='ARG2_ERROR_BAD_RESPONSE_CODE']"
		[Register ("ARG2_ERROR_BAD_RESPONSE_CODE")]
		public const int Arg2ErrorBadResponseCode = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/field[@name='ARG2_ERROR_NOT_STARTED']"
		[Register ("ARG2_ERROR_NOT_STARTED")]
		public const int Arg2ErrorNotStarted = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/field[@name='ARG2_ERROR_TIMEOUT_WHEN_CONNECT']"
		[Register ("ARG2_ERROR_TIMEOUT_WHEN_CONNECT")]
		public const int Arg2ErrorTimeoutWhenConnect = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/field[@name='ARG2_ERROR_TOO_MANY_CONNECT_TIMEOUT']"
		[Register ("ARG2_ERROR_TOO_MANY_CONNECT_TIMEOUT")]
		public const int Arg2ErrorTooManyConnectTimeout = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/field[@name='ARG2_ERROR_WORKER_THREAD_BAD_RESPONSE_CODE']"
		[Register ("ARG2_ERROR_WORKER_THREAD_BAD_RESPONSE_CODE")]
		public const int Arg2ErrorWorkerThreadBadResponseCode = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/field[@name='ARG2_ERROR_WORKER_THREAD_EXCEPTION']"
		[Register ("ARG2_ERROR_WORKER_THREAD_EXCEPTION")]
		public const int Arg2ErrorWorkerThreadException = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/field[@name='ARG2_WORKING_BUILD']"
		[Register ("ARG2_WORKING_BUILD")]
		public const int Arg2WorkingBuild = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/field[@name='ARG2_WORKING_REPORT']"
		[Register ("ARG2_WORKING_REPORT")]
		public const int Arg2WorkingReport = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/field[@name='ARG2_WORKING_STAGE_1']"
		[Register ("ARG2_WORKING_STAGE_1")]
		public const int Arg2WorkingStage1 = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/field[@name='ARG2_WORKING_STAGE_2']"
		[Register ("ARG2_WORKING_STAGE_2")]
		public const int Arg2WorkingStage2 = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/field[@name='WHAT']"
		[Register ("WHAT")]
		public const int What = (int) 170;

		/// <summary>
		/// Built from the Java class name and the managed type. ManagedPeerType and the JNI class
		/// handle used below both come from here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/cyridex/support/openapi/BandwidthMeterKit", typeof (BandwidthMeterKit));

		/// <summary>
		/// Raw JNI class handle for other binding code in the assembly; it is resolved through
		/// _members, not by a fresh class lookup.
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

		/// <summary>
		/// The InvokeVirtual* calls compare the instance's runtime type with this threshold. When
		/// they match, the call is an ordinary Java virtual call. For a managed subclass the call
		/// is made non-virtually on the Java class, so an override that calls base reaches the Java
		/// code instead of looping back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed half of the threshold check: a runtime type equal to this type counts as
		/// "not subclassed".
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. Subclasses must chain to it so that the runtime can build
		/// them around a handle handed over by Java.
		/// </summary>
		protected BandwidthMeterKit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps to the Java pair getAverage/setAverage. The connector names GetGetAverageHandler
		/// and GetSetAverage_FHandler let a subclass override the getter and the setter separately
		/// on the Java side.
		/// </summary>
		public virtual unsafe float Average {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/method[@name='getAverage' and count(parameter)=0]"
			[Register ("getAverage", "()F", "GetGetAverageHandler")]
			get {
				// InvokeVirtualSingleMethod applies the threshold rule described above; "()F"
				// returns a Java float, read here as a .NET float.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getAverage.()F", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/method[@name='setAverage' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setAverage", "(F)V", "GetSetAverage_FHandler")]
			set {
				// One stack slot holds the single float argument. It lives only for this call, so
				// nothing is allocated on the heap for the marshalled value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAverage.(F)V", this, __args);
			}
		}

#pragma warning disable CS0169
		static Delegate cb_getAverage;
#pragma warning restore CS0169

		/// <summary>
		/// Found by name through the Register connector when Java methods are bound to a managed
		/// subclass. The delegate is made on first request and then reused, and the cached field
		/// keeps it from being garbage collected while native code still holds it.
		/// </summary>
		static Delegate GetGetAverageHandler ()
		{
			if (cb_getAverage == null)
				cb_getAverage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetAverage);
			return cb_getAverage;
		}

		/// <summary>
		/// Entry point for Java calls. native__this belongs to the JNI call frame, so it is only
		/// borrowed (DoNotTransfer). Reading the Average property then runs the subclass override
		/// if there is one.
		/// </summary>
		static float n_GetAverage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cyridex.Support.Openapi.BandwidthMeterKit __this = global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Openapi.BandwidthMeterKit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Average;
		}

#pragma warning disable CS0169
		static Delegate cb_setAverage_F;
#pragma warning restore CS0169

		static Delegate GetSetAverage_FHandler ()
		{
			if (cb_setAverage_F == null)
				cb_setAverage_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetAverage_F);
			return cb_setAverage_F;
		}

		/// <summary>
		/// Setter callback. The float from Java goes straight to the managed Average setter on the
		/// wrapper for native__this.
		/// </summary>
		static void n_SetAverage_F (IntPtr jnienv, IntPtr native__this, float average)
		{
			global::Com.Cyridex.Support.Openapi.BandwidthMeterKit __this = global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Openapi.BandwidthMeterKit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Average = average;
		}

		/// <summary>
		/// Read-only: only getAvgString is bound, so there is no setter path.
		/// </summary>
		public virtual unsafe string AvgString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/method[@name='getAvgString' and count(parameter)=0]"
			[Register ("getAvgString", "()Ljava/lang/String;", "GetGetAvgStringHandler")]
			get {
				// The Java string's local reference is converted to a .NET string and released in
				// the same step because TransferLocalRef is used; a null Java string gives null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAvgString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable CS0169
		static Delegate cb_getAvgString;
#pragma warning restore CS0169

		static Delegate GetGetAvgStringHandler ()
		{
			if (cb_getAvgString == null)
				cb_getAvgString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAvgString);
			return cb_getAvgString;
		}

		/// <summary>
		/// Turns the managed result into a new Java string and returns its local reference, which
		/// JNI hands back to the Java caller as the return value.
		/// </summary>
		static IntPtr n_GetAvgString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cyridex.Support.Openapi.BandwidthMeterKit __this = global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Openapi.BandwidthMeterKit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AvgString);
		}

		public virtual unsafe string CurrString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/method[@name='getCurrString' and count(parameter)=0]"
			[Register ("getCurrString", "()Ljava/lang/String;", "GetGetCurrStringHandler")]
			get {
				// Same conversion as AvgString, through getCurrString.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCurrString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable CS0169
		static Delegate cb_getCurrString;
#pragma warning restore CS0169

		static Delegate GetGetCurrStringHandler ()
		{
			if (cb_getCurrString == null)
				cb_getCurrString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrString);
			return cb_getCurrString;
		}

		static IntPtr n_GetCurrString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cyridex.Support.Openapi.BandwidthMeterKit __this = global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Openapi.BandwidthMeterKit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CurrString);
		}

		/// <summary>
		/// Current uses the same get/set pattern as Average: a float both ways, through
		/// getCurrent/setCurrent.
		/// </summary>
		public virtual unsafe float Current {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/method[@name='getCurrent' and count(parameter)=0]"
			[Register ("getCurrent", "()F", "GetGetCurrentHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getCurrent.()F", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/method[@name='setCurrent' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setCurrent", "(F)V", "GetSetCurrent_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCurrent.(F)V", this, __args);
			}
		}

#pragma warning disable CS0169
		static Delegate cb_getCurrent;
#pragma warning restore CS0169

		static Delegate GetGetCurrentHandler ()
		{
			if (cb_getCurrent == null)
				cb_getCurrent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetCurrent);
			return cb_getCurrent;
		}

		/// <summary>
		/// Borrows native__this and returns the managed Current, which may be a subclass override.
		/// </summary>
		static float n_GetCurrent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cyridex.Support.Openapi.BandwidthMeterKit __this = global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Openapi.BandwidthMeterKit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Current;
		}

#pragma warning disable CS0169
		static Delegate cb_setCurrent_F;
#pragma warning restore CS0169

		static Delegate GetSetCurrent_FHandler ()
		{
			if (cb_setCurrent_F == null)
				cb_setCurrent_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetCurrent_F);
			return cb_setCurrent_F;
		}

		/// <summary>
		/// Passes the float from Java to the managed Current setter.
		/// </summary>
		static void n_SetCurrent_F (IntPtr jnienv, IntPtr native__this, float current)
		{
			global::Com.Cyridex.Support.Openapi.BandwidthMeterKit __this = global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Openapi.BandwidthMeterKit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Current = current;
		}

		public virtual unsafe string EvaString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/method[@name='getEvaString' and count(parameter)=0]"
			[Register ("getEvaString", "()Ljava/lang/String;", "GetGetEvaStringHandler")]
			get {
				// EvaString follows the same string path as AvgString and is read-only.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getEvaString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable CS0169
		static Delegate cb_getEvaString;
#pragma warning restore CS0169

		static Delegate GetGetEvaStringHandler ()
		{
			if (cb_getEvaString == null)
				cb_getEvaString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEvaString);
			return cb_getEvaString;
		}

		/// <summary>
		/// Creates a fresh Java string for the caller, as the other string callbacks do.
		/// </summary>
		static IntPtr n_GetEvaString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cyridex.Support.Openapi.BandwidthMeterKit __this = global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Openapi.BandwidthMeterKit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EvaString);
		}

		/// <summary>
		/// Evaluation is read and set through getEvaluation/setEvaluation; RecheckEva is a separate
		/// call and is not made from here.
		/// </summary>
		public virtual unsafe float Evaluation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/method[@name='getEvaluation' and count(parameter)=0]"
			[Register ("getEvaluation", "()F", "GetGetEvaluationHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getEvaluation.()F", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/method[@name='setEvaluation' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setEvaluation", "(F)V", "GetSetEvaluation_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setEvaluation.(F)V", this, __args);
			}
		}

#pragma warning disable CS0169
		static Delegate cb_getEvaluation;
#pragma warning restore CS0169

		static Delegate GetGetEvaluationHandler ()
		{
			if (cb_getEvaluation == null)
				cb_getEvaluation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetEvaluation);
			return cb_getEvaluation;
		}

		static float n_GetEvaluation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cyridex.Support.Openapi.BandwidthMeterKit __this = global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Openapi.BandwidthMeterKit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Evaluation;
		}

#pragma warning disable CS0169
		static Delegate cb_setEvaluation_F;
#pragma warning restore CS0169

		static Delegate GetSetEvaluation_FHandler ()
		{
			if (cb_setEvaluation_F == null)
				cb_setEvaluation_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetEvaluation_F);
			return cb_setEvaluation_F;
		}

		/// <summary>
		/// The setter callback for Evaluation, with the same borrowing rule as the others.
		/// </summary>
		static void n_SetEvaluation_F (IntPtr jnienv, IntPtr native__this, float evaluation)
		{
			global::Com.Cyridex.Support.Openapi.BandwidthMeterKit __this = global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Openapi.BandwidthMeterKit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Evaluation = evaluation;
		}

		public virtual unsafe string MaxString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/method[@name='getMaxString' and count(parameter)=0]"
			[Register ("getMaxString", "()Ljava/lang/String;", "GetGetMaxStringHandler")]
			get {
				// MaxString is read-only and converted like the other string getters.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMaxString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable CS0169
		static Delegate cb_getMaxString;
#pragma warning restore CS0169

		static Delegate GetGetMaxStringHandler ()
		{
			if (cb_getMaxString == null)
				cb_getMaxString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMaxString);
			return cb_getMaxString;
		}

		static IntPtr n_GetMaxString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cyridex.Support.Openapi.BandwidthMeterKit __this = global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Openapi.BandwidthMeterKit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MaxString);
		}

		/// <summary>
		/// Maximum is a float get/set pair bound to getMaximum/setMaximum.
		/// </summary>
		public virtual unsafe float Maximum {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/method[@name='getMaximum' and count(parameter)=0]"
			[Register ("getMaximum", "()F", "GetGetMaximumHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getMaximum.()F", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/method[@name='setMaximum' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setMaximum", "(F)V", "GetSetMaximum_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMaximum.(F)V", this, __args);
			}
		}

#pragma warning disable CS0169
		static Delegate cb_getMaximum;
#pragma warning restore CS0169

		static Delegate GetGetMaximumHandler ()
		{
			if (cb_getMaximum == null)
				cb_getMaximum = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMaximum);
			return cb_getMaximum;
		}

		static float n_GetMaximum (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cyridex.Support.Openapi.BandwidthMeterKit __this = global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Openapi.BandwidthMeterKit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Maximum;
		}

#pragma warning disable CS0169
		static Delegate cb_setMaximum_F;
#pragma warning restore CS0169

		static Delegate GetSetMaximum_FHandler ()
		{
			if (cb_setMaximum_F == null)
				cb_setMaximum_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMaximum_F);
			return cb_setMaximum_F;
		}

		/// <summary>
		/// Forwards the float from Java to the managed Maximum setter.
		/// </summary>
		static void n_SetMaximum_F (IntPtr jnienv, IntPtr native__this, float maximum)
		{
			global::Com.Cyridex.Support.Openapi.BandwidthMeterKit __this = global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Openapi.BandwidthMeterKit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Maximum = maximum;
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/constructor[@name='BandwidthMeterKit' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BandwidthMeterKit () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass constructed by the runtime around an existing Java object already has a
			// handle by this point, so creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() rather than typeof(BandwidthMeterKit) makes a managed subclass create
				// an instance of its own generated Java class, so its overrides are reachable from
				// Java.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the new local reference before the Java constructor runs, so
				// that callbacks made during construction can find this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object that was allocated in the
				// previous step.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/method[@name='isNetworkURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isNetworkURL", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsNetworkURL (string url)
		{
			// Creates a local reference to a Java copy of url; the matching finally block deletes
			// it.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				return _members.StaticMethods.InvokeBooleanMethod ("isNetworkURL.(Ljava/lang/String;)Z", __args);
			} finally {
				// Frees the local reference whether the call returns or throws, so repeated calls
				// do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/method[@name='recheckEva' and count(parameter)=0]"
		[Register ("recheckEva", "()V", "GetRecheckEvaHandler")]
		public virtual unsafe void RecheckEva ()
		{
			// Takes no arguments and returns nothing; a subclass override receives Java calls
			// through n_RecheckEva.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("recheckEva.()V", this, null);
		}

#pragma warning disable CS0169
		static Delegate cb_recheckEva;
#pragma warning restore CS0169

		static Delegate GetRecheckEvaHandler ()
		{
			if (cb_recheckEva == null)
				cb_recheckEva = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RecheckEva);
			return cb_recheckEva;
		}

		static void n_RecheckEva (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cyridex.Support.Openapi.BandwidthMeterKit __this = global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Openapi.BandwidthMeterKit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecheckEva ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			// Calls the Java reset method virtually, or non-virtually from within a managed
			// subclass.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("reset.()V", this, null);
		}

#pragma warning disable CS0169
		static Delegate cb_reset;
#pragma warning restore CS0169

		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cyridex.Support.Openapi.BandwidthMeterKit __this = global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Openapi.BandwidthMeterKit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.openapi']/class[@name='BandwidthMeterKit']/method[@name='setBitShow' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setBitShow", "(Z)V", "GetSetBitShow_ZHandler")]
		public virtual unsafe void SetBitShow (bool isBitPerSecond)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is marshalled as a single Java boolean, matching the "(Z)V" signature.
			__args [0] = new JniArgumentValue (isBitPerSecond);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setBitShow.(Z)V", this, __args);
		}

#pragma warning disable CS0169
		static Delegate cb_setBitShow_Z;
#pragma warning restore CS0169

		static Delegate GetSetBitShow_ZHandler ()
		{
			if (cb_setBitShow_Z == null)
				cb_setBitShow_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetBitShow_Z);
			return cb_setBitShow_Z;
		}

		/// <summary>
		/// Java-side calls to setBitShow land here and run the managed SetBitShow, which may be a
		/// subclass override.
		/// </summary>
		static void n_SetBitShow_Z (IntPtr jnienv, IntPtr native__this, bool isBitPerSecond)
		{
			global::Com.Cyridex.Support.Openapi.BandwidthMeterKit __this = global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Openapi.BandwidthMeterKit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBitShow (isBitPerSecond);
		}

	}
}

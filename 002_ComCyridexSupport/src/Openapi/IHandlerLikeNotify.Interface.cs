/*
 * Declares a .NET binding for a Java interface whose one callback takes three ints and an object,
 * with Register attributes linking each part to its Java name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Cyridex.Support.Openapi {
	[global::Android.Runtime.Register("com/cyridex/support/openapi/IHandlerLikeNotify", "", "Com.Cyridex.Support.Openapi.IHandlerLikeNotifyInvoker")]
	public interface IHandlerLikeNotify : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The JNI signature "(IIILjava/lang/Object;)V" means three int parameters and an Object
		/// returning void, so it must stay in step with OnNotify's parameter list.
		/// </summary>
		[global::Android.Runtime.Register("onNotify", "(IIILjava/lang/Object;)V", "GetOnNotify_IIILjava_lang_Object_Handler:Com.Cyridex.Support.Openapi.IHandlerLikeNotifyInvoker, ZalvoNia")]
		void OnNotify (int p0 , int p1 , int p2 , global::Java.Lang.Object p3);
	}
}

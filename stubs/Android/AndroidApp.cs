// Stand-in for Mono.Android's Android.App and Android.Content surface: Application, Context and
// IServiceConnection, as types only.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		protected Context (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("android/content/ServiceConnection", "", "")]
	public interface IServiceConnection : IJavaObject
	{
	}
}

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Android.Content.Context
	{
		protected Application (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

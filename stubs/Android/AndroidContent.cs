// Stand-in for Mono.Android's Android.Content surface: Context and IServiceConnection, as types only.
using System;
using Android.Runtime;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		protected Context (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	public interface IServiceConnection : IJavaObject
	{
	}
}

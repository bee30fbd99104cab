// Stand-in for Mono.Android's Android.App surface: Application, as a type only.
using System;
using Android.Runtime;

namespace Android.App
{
	public class Application : Android.Content.Context
	{
		protected Application (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

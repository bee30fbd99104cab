// Stand-in for Mono.Android's Java.IO surface: ISerializable and FileDescriptor, as types only.
using System;
using Android.Runtime;

namespace Java.IO
{
	public interface ISerializable : IJavaObject
	{
	}

	public sealed class FileDescriptor : Java.Lang.Object
	{
		FileDescriptor (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

// Stand-in for Mono.Android's Java.IO surface: ISerializable and FileDescriptor, as types only.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/Serializable", "", "")]
	public interface ISerializable : IJavaObject
	{
	}

	[Register ("java/io/FileDescriptor", DoNotGenerateAcw = true)]
	public sealed class FileDescriptor : Java.Lang.Object
	{
		FileDescriptor (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

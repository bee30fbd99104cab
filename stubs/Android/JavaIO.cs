// Stand-in for Mono.Android's Java.IO surface: ISerializable, FileDescriptor, File (a path in the launcher's
// data folder), the file streams and IOException. Streams go through Java, so they need an Android device.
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

	public class File : Java.Lang.Object
	{
		readonly string path;

		public File (string path)
		{
			this.path = path;
		}

		public override string ToString ()
		{
			return path;
		}
	}

	public abstract class InputStream : Java.Lang.Object
	{
		public int Read (byte[] buffer)
		{
			throw AndroidDevice.Required ("java.io.InputStream.read");
		}

		public void Close ()
		{
			throw AndroidDevice.Required ("java.io.InputStream.close");
		}
	}

	public abstract class OutputStream : Java.Lang.Object
	{
		public void Write (byte[] buffer, int offset, int count)
		{
			throw AndroidDevice.Required ("java.io.OutputStream.write");
		}

		public void Close ()
		{
			throw AndroidDevice.Required ("java.io.OutputStream.close");
		}
	}

	public class FileInputStream : InputStream
	{
		public FileInputStream (string name)
		{
			throw AndroidDevice.Required ("new java.io.FileInputStream");
		}
	}

	public class FileOutputStream : OutputStream
	{
		public FileOutputStream (FileDescriptor fd)
		{
			throw AndroidDevice.Required ("new java.io.FileOutputStream");
		}
	}

	public class IOException : Java.Lang.Exception
	{
		public IOException (string message)
			: base (message)
		{
		}
	}
}

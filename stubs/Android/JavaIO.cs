// Stand-in for Mono.Android's Java.IO surface: ISerializable, FileDescriptor, File (a path in the launcher's
// data folder), the file streams (over the launcher's files: a descriptor is the file the print service hands out)
// and IOException, with Java.Net.URLEncoder.
using System;
using System.IO;
using System.Linq;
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

		internal FileDescriptor (string path)
		{
			Path = path;
		}

		internal string Path { get; }
	}

	public class File : Java.Lang.Object
	{
		readonly string path;

		public File (string path)
		{
			this.path = path;
		}

		public File (File parent, string child)
		{
			path = System.IO.Path.Combine (parent.path, child);
		}

		public string Path => path;

		public string AbsolutePath => System.IO.Path.GetFullPath (path);

		public string CanonicalPath => System.IO.Path.GetFullPath (path);

		/// <summary>
		/// Makes the folder and the ones above it; false when it was there already.
		/// </summary>
		public bool Mkdirs ()
		{
			if (Directory.Exists (path))
				return false;
			Directory.CreateDirectory (path);
			return true;
		}

		/// <summary>
		/// The file, or the folder once empty, goes when the launcher's process ends.
		/// </summary>
		public void DeleteOnExit ()
		{
			AppDomain.CurrentDomain.ProcessExit += (sender, e) => {
				if (System.IO.File.Exists (path))
					System.IO.File.Delete (path);
				else if (Directory.Exists (path) && !Directory.EnumerateFileSystemEntries (path).Any ())
					Directory.Delete (path);
			};
		}

		public override string ToString ()
		{
			return path;
		}
	}

	public abstract class InputStream : Java.Lang.Object
	{
		internal Stream Stream;

		/// <summary>
		/// The bytes read into buffer, or -1 at the end of the stream.
		/// </summary>
		public int Read (byte[] buffer)
		{
			int count = Stream.Read (buffer, 0, buffer.Length);
			return count == 0 && buffer.Length > 0 ? -1 : count;
		}

		public void Close () => Stream.Dispose ();
	}

	public abstract class OutputStream : Java.Lang.Object
	{
		internal Stream Stream;

		public void Write (byte[] buffer, int offset, int count) => Stream.Write (buffer, offset, count);

		public void Close () => Stream.Dispose ();
	}

	public class FileInputStream : InputStream
	{
		public FileInputStream (string name)
		{
			Stream = System.IO.File.OpenRead (name);
		}
	}

	public class FileOutputStream : OutputStream
	{
		public FileOutputStream (FileDescriptor fd)
		{
			Stream = System.IO.File.Create (fd.Path);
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

namespace Java.Net
{
	public static class URLEncoder
	{
		/// <summary>
		/// The form encoding (a space is a plus sign), in UTF-8.
		/// </summary>
		public static string Encode (string s, string charsetName) => System.Net.WebUtility.UrlEncode (s);
	}
}

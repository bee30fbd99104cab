// Stand-in for Mono.Android's Java.Lang surface: Java.Lang.Object (the managed peer of a Java object),
// Java.Lang.Enum, ICharSequence, Throwable, Exception, IllegalArgumentException, InterruptedException and Thread.
// Off device there is no Java VM: a peer made here has no Java object behind it (Handle is zero), and every call
// that would go into Java throws NotSupportedException.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	/// <summary>
	/// The managed peer of a Java object; Handle is its JNI reference, and is zero when there is none.
	/// </summary>
	public class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		/// <summary>
		/// A peer of the classes the launcher plays (receivers, intents, bundles ...); Handle stays zero.
		/// </summary>
		public Object ()
		{
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		public virtual JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return JniPeerMembers.JniPeerType.PeerReference.Handle; }
		}

		protected virtual Type ThresholdType {
			get { return JniPeerMembers.ManagedPeerType; }
		}

		/// <summary>
		/// Takes over a JNI reference; only a zero handle needs no Java.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value != IntPtr.Zero)
				throw AndroidDevice.Required ("Java.Lang.Object.SetHandle");
			handle = value;
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
		}

		/// <summary>
		/// A zero handle is Java's null, which has no peer; any other needs Java.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			throw AndroidDevice.Required ("Java.Lang.Object.GetObject");
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
			throw AndroidDevice.Required ("Java.Lang.Object.GetObject");
		}
	}

	public abstract class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	public interface ICharSequence : IJavaObject
	{
	}

	public class Throwable : System.Exception, IJavaObject
	{
		public Throwable (string message)
			: base (message)
		{
		}

		public IntPtr Handle {
			get { return IntPtr.Zero; }
		}

		public void PrintStackTrace ()
		{
			Console.Error.WriteLine (this);
		}
	}

	public class Exception : Throwable
	{
		public Exception (string message)
			: base (message)
		{
		}
	}

	public class IllegalArgumentException : Exception
	{
		public IllegalArgumentException (string message)
			: base (message)
		{
		}
	}

	public class InterruptedException : Exception
	{
		public InterruptedException (string message)
			: base (message)
		{
		}
	}

	/// <summary>
	/// Off device there are no Java threads, so the default handler is only kept.
	/// </summary>
	public class Thread : Object
	{
		public static IUncaughtExceptionHandler DefaultUncaughtExceptionHandler { get; set; }

		public interface IUncaughtExceptionHandler : IJavaObject
		{
			void UncaughtException (Thread t, Throwable e);
		}
	}
}

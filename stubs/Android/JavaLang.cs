// Stand-in for Mono.Android's Java.Lang surface: Java.Lang.Object (the managed peer of a Java object) and
// Java.Lang.Enum. Off device there is no Java VM, so every call that would go into Java throws
// NotSupportedException.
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
		/// Creates the Java object, which needs Java.
		/// </summary>
		public Object ()
		{
			throw AndroidDevice.Required ("new java.lang.Object");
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

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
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
}

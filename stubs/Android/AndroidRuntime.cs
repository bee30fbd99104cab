// Stand-in for Mono.Android's Android.Runtime surface: [Register], JniHandleOwnership, IJavaObject, XAPeerMembers,
// JNINativeWrapper, JNIEnv, JavaArray<T>, JValue, AndroidEnvironment (its unhandled-exception event, which the
// launcher raises for an exception that escapes the main thread), ResourceIdManager, JavaCast, and the assembly
// attributes of Android libraries (Android.LinkerSafe, ResourceDesigner), which Forms reads as it looks for its own.
// Off device there is no Java VM, so every call that would go into Java throws NotSupportedException.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
	/// <summary>
	/// Ties a managed type or member to its Java name; the connector names the managed handler.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
		}

		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute
	{
	}

	[AttributeUsage (AttributeTargets.Assembly)]
	public sealed class ResourceDesignerAttribute : Attribute
	{
		public ResourceDesignerAttribute (string fullName)
		{
		}

		public bool IsApplication { get; set; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer,
		TransferLocalRef,
	}

	public interface IJavaObject
	{
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Wraps a callback for Java to call; only Java calls it.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			throw AndroidDevice.Required ("JNINativeWrapper.CreateDelegate");
		}
	}

	/// <summary>
	/// One JNI argument (a jvalue) for JNIEnv calls.
	/// </summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] int i;
		[FieldOffset (0)] IntPtr l;

		public JValue (int value) : this () { i = value; }
		public JValue (IntPtr value) : this () { l = value; }
	}

	public static class JNIEnv
	{
		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			throw AndroidDevice.Required ("JNIEnv.ToLocalJniHandle");
		}

		public static IntPtr NewString (string text)
		{
			throw AndroidDevice.Required ("JNIEnv.NewString");
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			throw AndroidDevice.Required ("JNIEnv.GetString");
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			throw AndroidDevice.Required ("JNIEnv.DeleteLocalRef");
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			throw AndroidDevice.Required ("JNIEnv.NewGlobalRef");
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			throw AndroidDevice.Required ("JNIEnv.DeleteGlobalRef");
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			throw AndroidDevice.Required ("JNIEnv.GetArray");
		}

		public static IntPtr NewArray<T> (T[] array)
		{
			throw AndroidDevice.Required ("JNIEnv.NewArray");
		}

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			throw AndroidDevice.Required ("JNIEnv.CopyArray");
		}

		public static void CopyArray<T> (T[] src, IntPtr dest)
		{
			throw AndroidDevice.Required ("JNIEnv.CopyArray");
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			throw AndroidDevice.Required ("JNIEnv.IsInstanceOf");
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			throw AndroidDevice.Required ("JNIEnv.GetObjectClass");
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			throw AndroidDevice.Required ("JNIEnv.GetMethodID");
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			throw AndroidDevice.Required ("JNIEnv.CallVoidMethod");
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			throw AndroidDevice.Required ("JNIEnv.GetClassNameFromInstance");
		}
	}

	/// <summary>
	/// A Java array seen as a managed list.
	/// </summary>
	public static class JavaArray<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			throw AndroidDevice.Required ("JavaArray.FromJniHandle");
		}

		public static IntPtr ToLocalJniHandle (IList<T> value)
		{
			throw AndroidDevice.Required ("JavaArray.ToLocalJniHandle");
		}
	}

	public class RaiseThrowableEventArgs : EventArgs
	{
		internal RaiseThrowableEventArgs (Exception exception)
		{
			Exception = exception;
		}

		public Exception Exception { get; }

		public bool Handled { get; set; }
	}

	public static class AndroidEnvironment
	{
		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

		/// <summary>
		/// Offers an exception that escaped the main thread to the handlers; false when none handled it.
		/// </summary>
		internal static bool Raise (Exception exception)
		{
			var args = new RaiseThrowableEventArgs (exception);
			UnhandledExceptionRaiser?.Invoke (null, args);
			return args.Handled;
		}
	}

	public static class ResourceIdManager
	{
		/// <summary>
		/// Library resource ids need no update in an app that has no libraries with resources.
		/// </summary>
		public static void UpdateIdValues ()
		{
		}
	}

	public static class Extensions
	{
		public static TResult JavaCast<TResult> (this IJavaObject instance)
			where TResult : class, IJavaObject
		{
			return (TResult) instance;
		}
	}

	static partial class AndroidDevice
	{
		/// <summary>
		/// The error for a call that would go into Java.
		/// </summary>
		internal static NotSupportedException Required (string call)
		{
			return new NotSupportedException (call + " calls into Java and needs an Android device; this is the off-device stand-in for Mono.Android.");
		}
	}
}

namespace Android
{
	[AttributeUsage (AttributeTargets.Assembly)]
	public sealed class LinkerSafeAttribute : Attribute
	{
	}
}

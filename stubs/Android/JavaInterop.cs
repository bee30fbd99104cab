// Stand-in for Mono.Android's Java.Interop surface: the peer-member tables (JniPeerMembers and its method and
// field accessors), JNI argument values and object references. Off device there is no Java VM, so every call
// that would go into Java throws NotSupportedException, except a scanner engine's getInstance, which reports
// that the phone has none.
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>
	/// Stands in for the peer-member tables that bindings use to reach Java. A JniPeerMembers keeps
	/// the Java type name, and its four accessor objects share it, so each accessor call throws a
	/// NotSupportedException naming "type.member" where the library would call through JNI. The one
	/// exception is the static getInstance lookup described below.
	/// </summary>
	public interface IJavaPeerable
	{
	}

	public enum JniObjectReferenceType
	{
		Invalid,
	}

	public struct JniObjectReference
	{
		/// <summary>
		/// The reference type is dropped here, unlike Java.Interop, where the reference keeps it.
		/// </summary>
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>
	/// One JNI argument (a jvalue): every member shares the same storage.
	/// </summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (IJavaPeerable value) : this () { l = value == null ? IntPtr.Zero : ((IJavaObject) value).Handle; }
	}

	/// <summary>
	/// A Java class. Only Java has it, so no instance exists off device.
	/// </summary>
	public sealed class JniType
	{
		JniType ()
		{
		}

		public JniObjectReference PeerReference {
			get { throw AndroidDevice.Required ("JniType.PeerReference"); }
		}
	}

	/// <summary>
	/// The members of one Java class, looked up by "name.signature". Creating the table does not touch Java;
	/// using it does.
	/// </summary>
	public class JniPeerMembers
	{
		readonly string jniPeerTypeName;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public Type ManagedPeerType { get; }

		public JniType JniPeerType {
			// Throws here, unlike Java.Interop, which looks up the Java class by this name.
			get { throw AndroidDevice.Required (jniPeerTypeName); }
		}

		public JniInstanceMethods InstanceMethods { get; }

		public JniStaticMethods StaticMethods { get; }

		public JniInstanceFields InstanceFields { get; }

		public JniStaticFields StaticFields { get; }

		Exception Required (string member)
		{
			return AndroidDevice.Required (jniPeerTypeName + "." + member);
		}

		public sealed unsafe class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>
			/// Every method of the four accessors throws rather than calling through JNI; the
			/// message carries the type name and the encoded member, so for java/lang/Object with
			/// constructor signature ()V it reads java/lang/Object.&lt;init&gt;()V.
			/// </summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				throw members.Required ("<init>" + constructorSignature);
			}

			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
				throw members.Required ("<init>" + constructorSignature);
			}

			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				throw members.Required (encodedMember);
			}

			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				throw members.Required (encodedMember);
			}

			public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				throw members.Required (encodedMember);
			}

			public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				throw members.Required (encodedMember);
			}

			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				throw members.Required (encodedMember);
			}

			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				throw members.Required (encodedMember);
			}

			public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				throw members.Required (encodedMember);
			}

			public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				throw members.Required (encodedMember);
			}

			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				throw members.Required (encodedMember);
			}
		}

		public sealed unsafe class JniStaticMethods
		{
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters)
			{
				throw members.Required (encodedMember);
			}

			public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters)
			{
				throw members.Required (encodedMember);
			}

			public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters)
			{
				throw members.Required (encodedMember);
			}

			public float InvokeSingleMethod (string encodedMember, JniArgumentValue* parameters)
			{
				throw members.Required (encodedMember);
			}

			/// <summary>
			/// The Cyridex SDK's getInstance asks whether the phone has that scanner engine; the phone played here has
			/// none, so it reports no instance (a null reference).
			/// </summary>
			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
			{
				if (members.jniPeerTypeName == "com/cyridex/support/openapi/StBarcodeScanner" && encodedMember.StartsWith ("getInstance."))
					return new JniObjectReference ();
				throw members.Required (encodedMember);
			}
		}

		public sealed class JniInstanceFields
		{
			readonly JniPeerMembers members;

			internal JniInstanceFields (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self)
			{
				throw members.Required (encodedMember);
			}

			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value)
			{
				throw members.Required (encodedMember);
			}
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference GetObjectValue (string encodedMember)
			{
				throw members.Required (encodedMember);
			}

			public int GetInt32Value (string encodedMember)
			{
				throw members.Required (encodedMember);
			}

			public void SetValue (string encodedMember, int value)
			{
				throw members.Required (encodedMember);
			}
		}
	}
}

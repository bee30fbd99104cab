/*
 * Exposes a Java serial-port helper class and its nested classes to C# as managed wrapper types.
 * Each wrapper method takes the same steps: it turns its arguments into JNI values, calls the Java
 * member by name and signature through a per-class member table, turns the result back into a
 * managed object, and releases any temporary Java references. Managed arrays are copied into new
 * Java arrays before a call and copied back afterwards, so changes Java makes to them reach the
 * caller. The abstract SelectResult has an invoker subclass for instances that Java creates. It
 * also has static callbacks that Java uses to reach managed subclasses.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.CompilerServices;

namespace Com.Cyridex.Support.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']"
	[global::Android.Runtime.Register ("com/cyridex/support/util/SerialPort", DoNotGenerateAcw=true)]
	public sealed class SerialPort : global::Java.Lang.Object {

		/// <summary>
		/// Member table for the Java class com/cyridex/support/util/SerialPort. Every static method
		/// below looks up its Java target here by the "name.signature" string it builds. The table
		/// is created once, when the type is first used, and the whole class shares it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/cyridex/support/util/SerialPort", typeof (SerialPort));

		/// <summary>
		/// Raw JNI class handle taken from the member table. It is internal, so other bindings in
		/// this assembly can refer to the Java class without a lookup of their own.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table. Without it, instance calls
		/// and constructors would resolve against the wrong Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base object which Java class this managed type binds to. The runtime compares
		/// it with an object's real class when it decides how to dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that belongs with ThresholdClass. The runtime uses the pair to tell this
		/// binding apart from managed subclasses of it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. GetObject calls it when
		/// Java returns an object of this class, and the ownership flag says whether the wrapper
		/// takes over the passed reference.
		/// </summary>
		internal SerialPort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/constructor[@name='SerialPort' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SerialPort () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a managed instance is being built because Java created it first, the handle is
			// already set. Returning here stops a second Java object from being made for the same
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for this instance's runtime type, using the no-argument
			// constructor signature "()V". Its Java constructor has not run yet.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Stores the new reference in this wrapper, and TransferLocalRef hands the local
			// reference over to it. It must happen before FinishCreateInstance, which needs a
			// valid Handle for this.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object just allocated and bound. Only
			// after this call is the Java side fully built.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/method[@name='a' and count(parameter)=1 and parameter[1][@type='com.cyridex.support.util.SerialPort.Attribution']]"
		[Register ("a", "(Lcom/cyridex/support/util/SerialPort$Attribution;)Ljava/io/FileDescriptor;", "")]
		public static unsafe global::Java.IO.FileDescriptor? A (global::Com.Cyridex.Support.Util.SerialPort.Attribution? attribution)
		{
			// Lookup key in the form "javaName.jniSignature". The registered Java method is named
			// "a" and is overloaded, so the signature alone tells apart the six A overloads in
			// this class. Changing either part breaks the lookup at run time.
			const string __id = "a.(Lcom/cyridex/support/util/SerialPort$Attribution;)Ljava/io/FileDescriptor;";
			try {
				// The argument buffer lives on the stack and is sized to the Java parameter count.
				// It is only valid while this call is running.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Attribution is passed to Java as a null reference (IntPtr.Zero).
				// Otherwise the wrapper's current handle is passed.
				__args [0] = new JniArgumentValue ((object) attribution == null ? IntPtr.Zero : ((global::Java.Lang.Object) attribution).Handle);
				// Static call on the Java class. The returned JniObjectReference is a local
				// reference that the next line takes over.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned local reference as a managed FileDescriptor and takes
				// ownership of it, so no separate DeleteLocalRef is needed. A null result from
				// Java gives null.
				return global::Java.Lang.Object.GetObject<global::Java.IO.FileDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument's managed wrapper reachable until the JNI call has finished.
				// If the collector finalized the wrapper earlier, the handle passed in args could
				// be released while Java was still using it.
				GC.KeepAlive (attribution);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/method[@name='a' and count(parameter)=1 and parameter[1][@type='java.io.FileDescriptor']]"
		[Register ("a", "(Ljava/io/FileDescriptor;)V", "")]
		public static unsafe void A (global::Java.IO.FileDescriptor? fd)
		{
			// Java overload "a" that takes one FileDescriptor and returns nothing. Its signature
			// "(Ljava/io/FileDescriptor;)V" is what separates it from the Attribution overload
			// above.
			const string __id = "a.(Ljava/io/FileDescriptor;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) fd == null ? IntPtr.Zero : ((global::Java.Lang.Object) fd).Handle);
				// Void call, so no result is converted. Any Java exception comes back as a managed
				// exception, and the finally block still runs.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (fd);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/method[@name='a' and count(parameter)=2 and parameter[1][@type='java.io.FileDescriptor'] and parameter[2][@type='long']]"
		[Register ("a", "(Ljava/io/FileDescriptor;J)Z", "")]
		public static unsafe bool A (global::Java.IO.FileDescriptor? read, long waingTimeByMs)
		{
			// The trailing J in the signature is a Java long. Changing waingTimeByMs to int here
			// would make the lookup fail.
			const string __id = "a.(Ljava/io/FileDescriptor;J)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) read == null ? IntPtr.Zero : ((global::Java.Lang.Object) read).Handle);
				// The long is passed through unchanged. The wrapper does not check its range or
				// sign, so for example -1 or 0 reaches Java exactly as given.
				__args [1] = new JniArgumentValue (waingTimeByMs);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				// The Java boolean is returned directly; InvokeBooleanMethod has already turned
				// the jboolean into a C# bool.
				return __rm;
			} finally {
				GC.KeepAlive (read);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/method[@name='a' and count(parameter)=4 and parameter[1][@type='java.io.FileDescriptor[]'] and parameter[2][@type='java.io.FileDescriptor[]'] and parameter[3][@type='java.io.FileDescriptor[]'] and parameter[4][@type='long']]"
		[Register ("a", "([Ljava/io/FileDescriptor;[Ljava/io/FileDescriptor;[Ljava/io/FileDescriptor;J)Lcom/cyridex/support/util/SerialPort$SelectResult;", "")]
		public static unsafe global::Com.Cyridex.Support.Util.SerialPort.SelectResult? A (global::Java.IO.FileDescriptor[]? reads, global::Java.IO.FileDescriptor[]? writes, global::Java.IO.FileDescriptor[]? errors, long waingTimeByMs)
		{
			// Overload with three descriptor arrays and one long, returning a SelectResult. The
			// signature's [L...; parts mark Java object arrays.
			const string __id = "a.([Ljava/io/FileDescriptor;[Ljava/io/FileDescriptor;[Ljava/io/FileDescriptor;J)Lcom/cyridex/support/util/SerialPort$SelectResult;";
			// Builds a new Java array that holds the same FileDescriptor references as reads. A
			// null reads gives no Java array, and the finally block skips cleanup for it.
			IntPtr native_reads_ = JNIEnv.NewArray (reads);
			IntPtr native_writes_ = JNIEnv.NewArray (writes);
			IntPtr native_errors_ = JNIEnv.NewArray (errors);
			// The three Java arrays are created before the try, and everything after them is
			// protected, so each non-null one is copied back and deleted even if the Java call
			// throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_reads_);
				__args [1] = new JniArgumentValue (native_writes_);
				__args [2] = new JniArgumentValue (native_errors_);
				__args [3] = new JniArgumentValue (waingTimeByMs);
				// Calls the Java method with the three arrays and the long. The arrays are passed
				// by reference, so Java may change their elements in place.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is declared as the abstract SelectResult. When Java returns an object
				// with no managed subclass, GetObject falls back to SelectResultInvoker to wrap
				// it, and a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Util.SerialPort.SelectResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back happens only when the caller gave a non-null array. The Java array has
				// the same length, so each slot maps to the same index in the caller's array.
				if (reads != null) {
					// Writes the Java array's elements back into the caller's reads array.
					// Example: if Java sets slot 1 of a two-element array to null, reads[1] is
					// null after the call.
					JNIEnv.CopyArray (native_reads_, reads);
					// Frees the temporary local reference. Many local references left over inside
					// a long native frame can overflow the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_reads_);
				}
				if (writes != null) {
					JNIEnv.CopyArray (native_writes_, writes);
					JNIEnv.DeleteLocalRef (native_writes_);
				}
				if (errors != null) {
					JNIEnv.CopyArray (native_errors_, errors);
					JNIEnv.DeleteLocalRef (native_errors_);
				}
				// Keeps the three caller arrays and the FileDescriptor wrappers they hold
				// reachable until the copy-back above has finished.
				GC.KeepAlive (reads);
				GC.KeepAlive (writes);
				GC.KeepAlive (errors);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/method[@name='a' and count(parameter)=5 and parameter[1][@type='java.io.FileDescriptor[]'] and parameter[2][@type='java.io.FileDescriptor[]'] and parameter[3][@type='java.io.FileDescriptor[]'] and parameter[4][@type='long'] and parameter[5][@type='long']]"
		[Register ("a", "([Ljava/io/FileDescriptor;[Ljava/io/FileDescriptor;[Ljava/io/FileDescriptor;JJ)Lcom/cyridex/support/util/SerialPort$SelectResult;", "")]
		public static unsafe global::Com.Cyridex.Support.Util.SerialPort.SelectResult? A (global::Java.IO.FileDescriptor[]? reads, global::Java.IO.FileDescriptor[]? writes, global::Java.IO.FileDescriptor[]? errors, long waingTimeByS, long waingTimeByUs)
		{
			// Same shape as the four-argument select overload, but it has two trailing longs (JJ)
			// instead of one. They are told apart only by the Java signature.
			const string __id = "a.([Ljava/io/FileDescriptor;[Ljava/io/FileDescriptor;[Ljava/io/FileDescriptor;JJ)Lcom/cyridex/support/util/SerialPort$SelectResult;";
			IntPtr native_reads_ = JNIEnv.NewArray (reads);
			IntPtr native_writes_ = JNIEnv.NewArray (writes);
			IntPtr native_errors_ = JNIEnv.NewArray (errors);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_reads_);
				__args [1] = new JniArgumentValue (native_writes_);
				__args [2] = new JniArgumentValue (native_errors_);
				// waingTimeByS and waingTimeByUs are passed as two separate values and are not
				// combined or normalised. A call with (0, 1500000) reaches Java exactly like that.
				__args [3] = new JniArgumentValue (waingTimeByS);
				__args [4] = new JniArgumentValue (waingTimeByUs);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Util.SerialPort.SelectResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and cleanup follow the same rules as the four-argument overload. A
				// null array is skipped, and a non-null one sees any element changes Java made.
				if (reads != null) {
					JNIEnv.CopyArray (native_reads_, reads);
					JNIEnv.DeleteLocalRef (native_reads_);
				}
				if (writes != null) {
					JNIEnv.CopyArray (native_writes_, writes);
					JNIEnv.DeleteLocalRef (native_writes_);
				}
				if (errors != null) {
					JNIEnv.CopyArray (native_errors_, errors);
					JNIEnv.DeleteLocalRef (native_errors_);
				}
				GC.KeepAlive (reads);
				GC.KeepAlive (writes);
				GC.KeepAlive (errors);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/method[@name='a' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("a", "(Ljava/lang/String;II)Ljava/io/FileDescriptor;", "")]
		public static unsafe global::Java.IO.FileDescriptor? A (string? name, int bandrate, int flags)
		{
			// Overload that takes a string and two ints and returns a FileDescriptor. These are
			// the same three inputs that Attribution.NewInstanceOf takes.
			const string __id = "a.(Ljava/lang/String;II)Ljava/io/FileDescriptor;";
			// Makes a Java string from name. The local reference it returns is owned here and must
			// be deleted in the finally block.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (bandrate);
				__args [2] = new JniArgumentValue (flags);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is wrapped as a managed FileDescriptor that takes over the returned
				// local reference. A Java null result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.IO.FileDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary Java string whether the call returned or threw. Without
				// it, every call would leak one local reference.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/method[@name='a' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.io.FileDescriptor[]']]"
		[Register ("a", "(J[Ljava/io/FileDescriptor;)[Ljava/io/FileDescriptor;", "")]
		public static unsafe global::Java.IO.FileDescriptor?[]? A (long waingTimeByMs, params global::Java.IO.FileDescriptor[]? reads)
		{
			// Overload whose Java signature starts with the long and ends with the descriptor
			// array. In C# the array is a params parameter, so callers can write A(ms, fd1, fd2).
			const string __id = "a.(J[Ljava/io/FileDescriptor;)[Ljava/io/FileDescriptor;";
			// With params, a call such as A(ms) still passes an empty array, not null. Only an
			// explicit null makes the cleanup below skip the copy-back.
			IntPtr native_reads_ = JNIEnv.NewArray (reads);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The order in the argument buffer follows the Java signature: the long comes
				// first, then the array.
				__args [0] = new JniArgumentValue (waingTimeByMs);
				__args [1] = new JniArgumentValue (native_reads_);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// JNIEnv.GetArray builds a managed FileDescriptor array from the returned Java
				// array and takes over its local reference. The result may be null, and so may any
				// of its elements.
				return (global::Java.IO.FileDescriptor?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.IO.FileDescriptor));
			} finally {
				// Copies back into the caller's array, which may be the params array the compiler
				// built. Then the temporary Java array is freed.
				if (reads != null) {
					JNIEnv.CopyArray (native_reads_, reads);
					JNIEnv.DeleteLocalRef (native_reads_);
				}
				GC.KeepAlive (reads);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='Attribution']"
		[global::Android.Runtime.Register ("com/cyridex/support/util/SerialPort$Attribution", DoNotGenerateAcw=true)]
		public sealed class Attribution : global::Java.Lang.Object {

			/// <summary>
			/// Member table for the nested Java class SerialPort$Attribution. It is kept apart from
			/// the outer class's table because each Java class has its own methods.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/cyridex/support/util/SerialPort$Attribution", typeof (Attribution));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor is internal and wraps an existing Java object. Code outside
			/// gets instances only from NewInstanceOf or from Java results.
			/// </summary>
			internal Attribution (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='Attribution']/method[@name='bandrate' and count(parameter)=0]"
			[Register ("bandrate", "()I", "")]
			public unsafe int Bandrate ()
			{
				// Java getter "bandrate" with no arguments, returning an int. The spelling must
				// match the Java name exactly for the lookup to succeed.
				const string __id = "bandrate.()I";
				// InvokeAbstractInt32Method makes a virtual call on this object's Java class, so
				// an override in a Java subclass would be the one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='Attribution']/method[@name='flags' and count(parameter)=0]"
			[Register ("flags", "()I", "")]
			public unsafe int Flags ()
			{
				// Java getter "flags". It pairs with the flags argument that NewInstanceOf takes.
				const string __id = "flags.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='Attribution']/method[@name='newInstanceOf' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("newInstanceOf", "(Ljava/lang/String;II)Lcom/cyridex/support/util/SerialPort$Attribution;", "")]
			public static unsafe global::Com.Cyridex.Support.Util.SerialPort.Attribution? NewInstanceOf (string? name, int bandrate, int flags)
			{
				// Static Java factory that builds an Attribution from a name, a bandrate and
				// flags. The later getters Path, Bandrate and Flags read these values back.
				const string __id = "newInstanceOf.(Ljava/lang/String;II)Lcom/cyridex/support/util/SerialPort$Attribution;";
				// A temporary Java string for name. It is deleted in the finally block after the
				// factory call.
				var native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_name);
					__args [1] = new JniArgumentValue (bandrate);
					__args [2] = new JniArgumentValue (flags);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the new Java Attribution, with the wrapper taking over its local
					// reference. A Java null result gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Util.SerialPort.Attribution> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name string even when the factory throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='Attribution']/method[@name='path' and count(parameter)=0]"
			[Register ("path", "()Ljava/lang/String;", "")]
			public unsafe string? Path ()
			{
				// Java getter "path" that returns a java.lang.String.
				const string __id = "path.()Ljava/lang/String;";
				// Virtual call that returns a local reference to a Java string, or null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Copies the Java string into a managed string and frees the local reference. A
				// Java null gives a null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']"
		[global::Android.Runtime.Register ("com/cyridex/support/util/SerialPort$NativeFunctions", DoNotGenerateAcw=true)]
		public sealed class NativeFunctions : global::Java.Lang.Object {

			/// <summary>
			/// Member table for SerialPort$NativeFunctions. All its static wrappers look up their
			/// Java methods here, not in the outer class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/cyridex/support/util/SerialPort$NativeFunctions", typeof (NativeFunctions));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java NativeFunctions object. The public constructor below makes a
			/// new one.
			/// </summary>
			internal NativeFunctions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/constructor[@name='SerialPort.NativeFunctions' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe NativeFunctions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the outer constructor. An already bound handle means Java created
				// this instance, so no second object is built.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/method[@name='getMaxEdition' and count(parameter)=0]"
			public static unsafe int MaxEdition {
				// The Register attribute on the getter maps the managed property MaxEdition to the
				// Java static method getMaxEdition.
				[Register ("getMaxEdition", "()I", "")]
				get {
					// The key is the Java getter name plus its signature. It does not use the C#
					// property name.
					const string __id = "getMaxEdition.()I";
					// Every read calls Java again; the value is not stored on the managed side.
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
					return __rm;
				}
 			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/method[@name='getMinEdition' and count(parameter)=0]"
			public static unsafe int MinEdition {
				// The getter maps to Java getMinEdition. Like MaxEdition, each read goes back to
				// Java.
				[Register ("getMinEdition", "()I", "")]
				get {
					const string __id = "getMinEdition.()I";
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
					return __rm;
				}
 			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/method[@name='getVersion' and count(parameter)=0]"
			public static unsafe int Version {
				// The getter maps to Java getVersion on NativeFunctions. V0 has its own Version
				// property, which reads from the V0 class instead.
				[Register ("getVersion", "()I", "")]
				get {
					const string __id = "getVersion.()I";
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
					return __rm;
				}
 			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/method[@name='cfgetispeed' and count(parameter)=1 and parameter[1][@type='com.cyridex.support.util.SerialPort.NativeFunctions.V0.Termios']]"
			[Register ("cfgetispeed", "(Lcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;)I", "")]
			public static unsafe int Cfgetispeed (global::Com.Cyridex.Support.Util.SerialPort.NativeFunctions.V0.Termios? cfg)
			{
				// Java "cfgetispeed" takes a Termios object from the nested V0 class and returns
				// an int.
				const string __id = "cfgetispeed.(Lcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null cfg goes to Java as a null reference; the wrapper does not check it
					// first.
					__args [0] = new JniArgumentValue ((object) cfg == null ? IntPtr.Zero : ((global::Java.Lang.Object) cfg).Handle);
					// The int comes back exactly as Java returns it. The wrapper does not read or
					// check it for an error value.
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
					GC.KeepAlive (cfg);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/method[@name='cfgetospeed' and count(parameter)=1 and parameter[1][@type='com.cyridex.support.util.SerialPort.NativeFunctions.V0.Termios']]"
			[Register ("cfgetospeed", "(Lcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;)I", "")]
			public static unsafe int Cfgetospeed (global::Com.Cyridex.Support.Util.SerialPort.NativeFunctions.V0.Termios? cfg)
			{
				const string __id = "cfgetospeed.(Lcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((object) cfg == null ? IntPtr.Zero : ((global::Java.Lang.Object) cfg).Handle);
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
					GC.KeepAlive (cfg);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/method[@name='cfmakeraw' and count(parameter)=1 and parameter[1][@type='com.cyridex.support.util.SerialPort.NativeFunctions.V0.Termios']]"
			[Register ("cfmakeraw", "(Lcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;)I", "")]
			public static unsafe int Cfmakeraw (global::Com.Cyridex.Support.Util.SerialPort.NativeFunctions.V0.Termios? cfg)
			{
				// Java "cfmakeraw" takes a Termios object and returns an int. Any change to the
				// Termios happens on the Java side, so the managed wrapper only holds the handle
				// to it.
				const string __id = "cfmakeraw.(Lcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((object) cfg == null ? IntPtr.Zero : ((global::Java.Lang.Object) cfg).Handle);
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
					GC.KeepAlive (cfg);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/method[@name='cfsetispeed' and count(parameter)=2 and parameter[1][@type='com.cyridex.support.util.SerialPort.NativeFunctions.V0.Termios'] and parameter[2][@type='int']]"
			[Register ("cfsetispeed", "(Lcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;I)I", "")]
			public static unsafe int Cfsetispeed (global::Com.Cyridex.Support.Util.SerialPort.NativeFunctions.V0.Termios? cfg, int speedFlag)
			{
				// Java "cfsetispeed" takes a Termios and an int named speedFlag. XGetSpeedFlag
				// further down is the Java method that maps a rate to such a flag.
				const string __id = "cfsetispeed.(Lcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;I)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((object) cfg == null ? IntPtr.Zero : ((global::Java.Lang.Object) cfg).Handle);
					// speedFlag is passed unchanged; the wrapper does no conversion from a rate to
					// a flag.
					__args [1] = new JniArgumentValue (speedFlag);
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
					GC.KeepAlive (cfg);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/method[@name='cfsetospeed' and count(parameter)=2 and parameter[1][@type='com.cyridex.support.util.SerialPort.NativeFunctions.V0.Termios'] and parameter[2][@type='int']]"
			[Register ("cfsetospeed", "(Lcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;I)I", "")]
			public static unsafe int Cfsetospeed (global::Com.Cyridex.Support.Util.SerialPort.NativeFunctions.V0.Termios? cfg, int speedFlag)
			{
				const string __id = "cfsetospeed.(Lcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;I)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((object) cfg == null ? IntPtr.Zero : ((global::Java.Lang.Object) cfg).Handle);
					__args [1] = new JniArgumentValue (speedFlag);
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
					GC.KeepAlive (cfg);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/method[@name='close' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("close", "(I)I", "")]
			public static unsafe int Close (int fd)
			{
				// Java "close" takes a plain int descriptor, not a FileDescriptor object.
				// XPeekFdFromCorrespondingFileDescriptor and
				// XCreateCorrespondingFileDescriptorByFd convert between the two forms.
				const string __id = "close.(I)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// No object arguments are used, so the method needs no try/finally and no
				// KeepAlive.
				__args [0] = new JniArgumentValue (fd);
				// Whatever int Java returns is handed back to the caller as it is.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/method[@name='errno' and count(parameter)=0]"
			[Register ("errno", "()I", "")]
			public static unsafe int Errno ()
			{
				// Java "errno" takes no arguments, so null is passed in place of an argument
				// buffer.
				const string __id = "errno.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/method[@name='fcntl' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.cyridex.support.util.SerialPort.NativeFunctions.V0.Flock']]"
			[Register ("fcntl", "(IILcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Flock;)I", "")]
			public static unsafe int Fcntl (int fd, int cmd, global::Com.Cyridex.Support.Util.SerialPort.NativeFunctions.V0.Flock? arg)
			{
				// This fcntl overload takes a Flock object from V0 as its third argument. The
				// signature's final L...; is what sets it apart from the long overload below.
				const string __id = "fcntl.(IILcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Flock;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (fd);
					__args [1] = new JniArgumentValue (cmd);
					// A null Flock goes to Java as a null reference, and the wrapper is kept alive
					// in the finally block.
					__args [2] = new JniArgumentValue ((object) arg == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg).Handle);
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
					GC.KeepAlive (arg);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/method[@name='fcntl' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
			[Register ("fcntl", "(IIJ)I", "")]
			public static unsafe int Fcntl (int fd, int cmd, long arg)
			{
				// This fcntl overload takes a long as its third argument (signature ending "IIJ").
				// Passing an int literal still picks it in C#, since there is no int overload.
				const string __id = "fcntl.(IIJ)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (fd);
				__args [1] = new JniArgumentValue (cmd);
				// The long is passed through unchanged.
				__args [2] = new JniArgumentValue (arg);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/method[@name='flock' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("flock", "(II)I", "")]
			public static unsafe int Flock (int fd, int operation)
			{
				// Java "flock" takes two ints. Here the method can keep the name Flock, because
				// the nested Flock class lives in V0, not in NativeFunctions.
				const string __id = "flock.(II)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fd);
				__args [1] = new JniArgumentValue (operation);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/method[@name='open' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
			[Register ("open", "(Ljava/lang/String;I)I", "")]
			public static unsafe int InvokeOpen (string? fullPathName, int flags)
			{
				// It binds Java "open" but is named InvokeOpen, because NativeFunctions already
				// has a nested class called Open. C# does not allow a member to share its name
				// with a nested type.
				const string __id = "open.(Ljava/lang/String;I)I";
				var native_fullPathName = JNIEnv.NewString (fullPathName);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_fullPathName);
					__args [1] = new JniArgumentValue (flags);
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_fullPathName);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/method[@name='read' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
			[Register ("read", "(I[B)I", "")]
			public static unsafe int Read (int fd, byte[]? bs)
			{
				// Java "read" takes a descriptor and a byte array and returns an int.
				const string __id = "read.(I[B)I";
				// Copies the managed buffer into a new Java byte array of the same length.
				var native_bs = JNIEnv.NewArray (bs);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (fd);
					__args [1] = new JniArgumentValue (native_bs);
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
					if (bs != null) {
						// Copies the Java array back so the caller sees what Java wrote. Example:
						// with a 64-byte buffer, all 64 bytes are copied back, whatever count is
						// returned. The returned int is the only sign of how many bytes are valid.
						JNIEnv.CopyArray (native_bs, bs);
						JNIEnv.DeleteLocalRef (native_bs);
					}
					GC.KeepAlive (bs);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/method[@name='select' and count(parameter)=6 and parameter[1][@type='int[]'] and parameter[2][@type='int[]'] and parameter[3][@type='int[]'] and parameter[4][@type='long'] and parameter[5][@type='long'] and parameter[6][@type='int[][]']]"
			[Register ("select", "([I[I[IJJ[[I)I", "")]
			public static unsafe int Select (int[]? readfds, int[]? writefds, int[]? exceptfds, long outTimeS, long outTimeUs, int[][]? rslt)
			{
				// Java "select" takes three int arrays, two longs and an int[][] result holder,
				// and returns an int.
				const string __id = "select.([I[I[IJJ[[I)I";
				// Each input int array gets its own Java array. A null input creates none and is
				// skipped in the finally block.
				var native_readfds = JNIEnv.NewArray (readfds);
				var native_writefds = JNIEnv.NewArray (writefds);
				var native_exceptfds = JNIEnv.NewArray (exceptfds);
				// Builds a Java array of int arrays. Each non-null inner array becomes its own
				// Java int array.
				var native_rslt = JNIEnv.NewArray<int[]?> (rslt);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [6];
					__args [0] = new JniArgumentValue (native_readfds);
					__args [1] = new JniArgumentValue (native_writefds);
					__args [2] = new JniArgumentValue (native_exceptfds);
					__args [3] = new JniArgumentValue (outTimeS);
					__args [4] = new JniArgumentValue (outTimeUs);
					// The result holder goes last, after the two time values, following the Java
					// parameter order.
					__args [5] = new JniArgumentValue (native_rslt);
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
					// All four arrays are copied back, so Java may use any of them for output.
					// Their order in the finally block does not matter, since each one is
					// separate.
					if (readfds != null) {
						JNIEnv.CopyArray (native_readfds, readfds);
						JNIEnv.DeleteLocalRef (native_readfds);
					}
					if (writefds != null) {
						JNIEnv.CopyArray (native_writefds, writefds);
						JNIEnv.DeleteLocalRef (native_writefds);
					}
					if (exceptfds != null) {
						JNIEnv.CopyArray (native_exceptfds, exceptfds);
						JNIEnv.DeleteLocalRef (native_exceptfds);
					}
					if (rslt != null) {
						// Copies the nested Java arrays back into rslt. Inner arrays that Java
						// replaced or filled show up in the caller's rslt after the call.
						JNIEnv.CopyArray (native_rslt, rslt);
						JNIEnv.DeleteLocalRef (native_rslt);
					}
					GC.KeepAlive (readfds);
					GC.KeepAlive (writefds);
					GC.KeepAlive (exceptfds);
					GC.KeepAlive (rslt);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/method[@name='tcflow' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("tcflow", "(II)I", "")]
			public static unsafe int Tcflow (int fd, int action)
			{
				// Java "tcflow" takes two ints, both passed unchanged.
				const string __id = "tcflow.(II)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fd);
				__args [1] = new JniArgumentValue (action);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/method[@name='tcflush' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("tcflush", "(II)I", "")]
			public static unsafe int InvokeTcflush (int fd, int xxqueue)
			{
				// It binds Java "tcflush" but is named InvokeTcflush, because the nested class
				// Tcflush holds the queue constants. Those constants (Tciflush, Tcoflush,
				// Tcioflush) are meant as values for xxqueue.
				const string __id = "tcflush.(II)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fd);
				__args [1] = new JniArgumentValue (xxqueue);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/method[@name='tcgetattr' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.cyridex.support.util.SerialPort.NativeFunctions.V0.Termios']]"
			[Register ("tcgetattr", "(ILcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;)I", "")]
			public static unsafe int Tcgetattr (int fd, global::Com.Cyridex.Support.Util.SerialPort.NativeFunctions.V0.Termios? cfg)
			{
				// Java "tcgetattr" takes a descriptor and a Termios object. Only the Termios
				// handle is passed; nothing is copied back on the managed side.
				const string __id = "tcgetattr.(ILcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (fd);
					// A null Termios reaches Java as null.
					__args [1] = new JniArgumentValue ((object) cfg == null ? IntPtr.Zero : ((global::Java.Lang.Object) cfg).Handle);
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
					GC.KeepAlive (cfg);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/method[@name='tcsetattr' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.cyridex.support.util.SerialPort.NativeFunctions.V0.Termios']]"
			[Register ("tcsetattr", "(IILcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;)I", "")]
			public static unsafe int InvokeTcsetattr (int fd, int xxopt, global::Com.Cyridex.Support.Util.SerialPort.NativeFunctions.V0.Termios? cfg)
			{
				// It binds Java "tcsetattr" but is named InvokeTcsetattr, because the nested class
				// Tcsetattr holds the Tcsanow constant meant for xxopt.
				const string __id = "tcsetattr.(IILcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (fd);
					__args [1] = new JniArgumentValue (xxopt);
					__args [2] = new JniArgumentValue ((object) cfg == null ? IntPtr.Zero : ((global::Java.Lang.Object) cfg).Handle);
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
					GC.KeepAlive (cfg);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/method[@name='write' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
			[Register ("write", "(I[B)I", "")]
			public static unsafe int Write (int fd, byte[]? bs)
			{
				// Java "write" takes a descriptor and a byte array. The array goes to Java as a
				// copy.
				const string __id = "write.(I[B)I";
				var native_bs = JNIEnv.NewArray (bs);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (fd);
					__args [1] = new JniArgumentValue (native_bs);
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
					if (bs != null) {
						// The Java copy is written back into bs even for a write. If Java does not
						// change the array, the caller's bytes end up the same.
						JNIEnv.CopyArray (native_bs, bs);
						JNIEnv.DeleteLocalRef (native_bs);
					}
					GC.KeepAlive (bs);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/method[@name='xCreateCorrespondingFileDescriptorByFd' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("xCreateCorrespondingFileDescriptorByFd", "(I)Ljava/io/FileDescriptor;", "")]
			public static unsafe global::Java.IO.FileDescriptor? XCreateCorrespondingFileDescriptorByFd (int fd)
			{
				// Java method that turns a plain int descriptor into a java.io.FileDescriptor
				// object. XPeekFdFromCorrespondingFileDescriptor does the reverse.
				const string __id = "xCreateCorrespondingFileDescriptorByFd.(I)Ljava/io/FileDescriptor;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (fd);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned FileDescriptor and takes over its local reference. A Java
				// null gives null.
				return global::Java.Lang.Object.GetObject<global::Java.IO.FileDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/method[@name='xGetSpeedFlag' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("xGetSpeedFlag", "(I)I", "")]
			public static unsafe int XGetSpeedFlag (int speedRate)
			{
				// Java "xGetSpeedFlag" maps an int the parameter calls speedRate to another int.
				// It works in the opposite direction to XGetSpeedRate.
				const string __id = "xGetSpeedFlag.(I)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (speedRate);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/method[@name='xGetSpeedRate' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("xGetSpeedRate", "(I)I", "")]
			public static unsafe int XGetSpeedRate (int speedFlag)
			{
				// Java "xGetSpeedRate" takes an int flag and returns an int rate.
				const string __id = "xGetSpeedRate.(I)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (speedFlag);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/method[@name='xPeekFdFromCorrespondingFileDescriptor' and count(parameter)=1 and parameter[1][@type='java.io.FileDescriptor']]"
			[Register ("xPeekFdFromCorrespondingFileDescriptor", "(Ljava/io/FileDescriptor;)I", "")]
			public static unsafe int XPeekFdFromCorrespondingFileDescriptor (global::Java.IO.FileDescriptor? fd)
			{
				// Java method that reads the int descriptor back out of a FileDescriptor object,
				// so it can be used with the int-based methods above.
				const string __id = "xPeekFdFromCorrespondingFileDescriptor.(Ljava/io/FileDescriptor;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((object) fd == null ? IntPtr.Zero : ((global::Java.Lang.Object) fd).Handle);
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
					GC.KeepAlive (fd);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Open']"
			[global::Android.Runtime.Register ("com/cyridex/support/util/SerialPort$NativeFunctions$Open", DoNotGenerateAcw=true)]
			public class Open : global::Java.Lang.Object {

				// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Open']/field[@name='FASYNC']"
				[Register ("FASYNC")]
				public const int Fasync = (int) 8192;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Open']/field[@name='O_ACCMODE']"
				[Register ("O_ACCMODE")]
				public const int OAccmode = (int) 3;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Open']/field[@name='O_APPEND']"
				[Register ("O_APPEND")]
				public const int OAppend = (int) 1024;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Open']/field[@name='O_CREAT']"
				[Register ("O_CREAT")]
				public const int OCreat = (int) 64;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Open']/field[@name='O_DIRECT']"
				[Register ("O_DIRECT")]
				public const int ODirect = (int) 65536;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Open']/field[@name='O_DIRECTORY']"
				[Register ("O_DIRECTORY")]
				public const int ODirectory = (int) 16384;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Open']/field[@name='O_EXCL']"
				[Register ("O_EXCL")]
				public const int OExcl = (int) 128;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Open']/field[@name='O_LARGEFILE']"
				[Register ("O_LARGEFILE")]
				public const int OLargefile = (int) 131072;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Open']/field[@name='O_NOATIME']"
				[Register ("O_NOATIME")]
				public const int ONoatime = (int) 262144;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Open']/field[@name='O_NOCTTY']"
				[Register ("O_NOCTTY")]
				public const int ONoctty = (int) 256;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Open']/field[@name='O_NOFOLLOW']"
				[Register ("O_NOFOLLOW")]
				public const int ONofollow = (int) 32768;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Open']/field[@name='O_NONBLOCK']"
				[Register ("O_NONBLOCK")]
				public const int ONonblock = (int) 2048;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Open']/field[@name='O_RDONLY']"
				[Register ("O_RDONLY")]
				public const int ORdonly = (int) 0;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Open']/field[@name='O_RDWR']"
				[Register ("O_RDWR")]
				public const int ORdwr = (int) 2;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Open']/field[@name='O_SYNC']"
				[Register ("O_SYNC")]
				public const int OSync = (int) 4096;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Open']/field[@name='O_TRUNC']"
				[Register ("O_TRUNC")]
				public const int OTrunc = (int) 512;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Open']/field[@name='O_WRONLY']"
				[Register ("O_WRONLY")]
				public const int OWronly = (int) 1;

				/// <summary>
				/// Member table for the class that holds the Open flag constants. The constants
				/// above are C# const values, fixed into callers when they compile, so they do not
				/// need this table.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/cyridex/support/util/SerialPort$NativeFunctions$Open", typeof (Open));

				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// The handle constructor is protected rather than internal, because Open is not
				/// sealed and a managed subclass needs a way to chain to it.
				/// </summary>
				protected Open (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Open']/constructor[@name='SerialPort.NativeFunctions.Open' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public unsafe Open () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Same double-construction guard as the other no-argument constructors in this
					// file.
					if (Handle != IntPtr.Zero)
						return;

					var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				}

			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Tcflush']"
			[global::Android.Runtime.Register ("com/cyridex/support/util/SerialPort$NativeFunctions$Tcflush", DoNotGenerateAcw=true)]
			public class Tcflush : global::Java.Lang.Object {

				// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Tcflush']/field[@name='TCIFLUSH']"
				[Register ("TCIFLUSH")]
				public const int Tciflush = (int) 0;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Tcflush']/field[@name='TCIOFLUSH']"
				[Register ("TCIOFLUSH")]
				public const int Tcioflush = (int) 2;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Tcflush']/field[@name='TCOFLUSH']"
				[Register ("TCOFLUSH")]
				public const int Tcoflush = (int) 1;

				/// <summary>
				/// Member table for the class that holds the Tcflush queue constants.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/cyridex/support/util/SerialPort$NativeFunctions$Tcflush", typeof (Tcflush));

				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Protected handle constructor, so that a managed subclass of this unsealed class
				/// can be wrapped.
				/// </summary>
				protected Tcflush (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Tcflush']/constructor[@name='SerialPort.NativeFunctions.Tcflush' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public unsafe Tcflush () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					if (Handle != IntPtr.Zero)
						return;

					var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				}

			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Tcsetattr']"
			[global::Android.Runtime.Register ("com/cyridex/support/util/SerialPort$NativeFunctions$Tcsetattr", DoNotGenerateAcw=true)]
			public class Tcsetattr : global::Java.Lang.Object {

				// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Tcsetattr']/field[@name='TCSANOW']"
				[Register ("TCSANOW")]
				public const int Tcsanow = (int) 21506;

				/// <summary>
				/// Member table for the class that holds the Tcsanow constant.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/cyridex/support/util/SerialPort$NativeFunctions$Tcsetattr", typeof (Tcsetattr));

				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Protected handle constructor, so that a managed subclass of this unsealed class
				/// can be wrapped.
				/// </summary>
				protected Tcsetattr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='Tcsetattr']/constructor[@name='SerialPort.NativeFunctions.Tcsetattr' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public unsafe Tcsetattr () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					if (Handle != IntPtr.Zero)
						return;

					var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				}

			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']"
			[global::Android.Runtime.Register ("com/cyridex/support/util/SerialPort$NativeFunctions$V0", DoNotGenerateAcw=true)]
			public sealed class V0 : global::Java.Lang.Object {

				/// <summary>
				/// Member table for the Java class SerialPort$NativeFunctions$V0. Its static
				/// wrappers mirror the NativeFunctions ones but call the V0 Java class.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/cyridex/support/util/SerialPort$NativeFunctions$V0", typeof (V0));

				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Internal handle constructor, since V0 is sealed.
				/// </summary>
				internal V0 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/constructor[@name='SerialPort.NativeFunctions.V0' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public unsafe V0 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Same double-construction guard as the other no-argument constructors.
					if (Handle != IntPtr.Zero)
						return;

					var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/method[@name='getVersion' and count(parameter)=0]"
				public static unsafe int Version {
					// The getter maps to Java getVersion on V0. The value may differ from
					// NativeFunctions.Version, because it is read from a different Java class.
					[Register ("getVersion", "()I", "")]
					get {
						const string __id = "getVersion.()I";
						var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
						return __rm;
					}
 				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/method[@name='cfgetispeed' and count(parameter)=1 and parameter[1][@type='com.cyridex.support.util.SerialPort.NativeFunctions.V0.Termios']]"
				[Register ("cfgetispeed", "(Lcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;)I", "")]
				public static unsafe int Cfgetispeed (global::Com.Cyridex.Support.Util.SerialPort.NativeFunctions.V0.Termios? p0)
				{
					// The key string matches the NativeFunctions one, but it is looked up in V0's
					// member table, so it reaches V0's Java method.
					const string __id = "cfgetispeed.(Lcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;)I";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// A null p0 goes to Java as a null reference.
						__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
						var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
						return __rm;
					} finally {
						GC.KeepAlive (p0);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/method[@name='cfgetospeed' and count(parameter)=1 and parameter[1][@type='com.cyridex.support.util.SerialPort.NativeFunctions.V0.Termios']]"
				[Register ("cfgetospeed", "(Lcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;)I", "")]
				public static unsafe int Cfgetospeed (global::Com.Cyridex.Support.Util.SerialPort.NativeFunctions.V0.Termios? p0)
				{
					const string __id = "cfgetospeed.(Lcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;)I";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
						var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
						return __rm;
					} finally {
						GC.KeepAlive (p0);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/method[@name='cfmakeraw' and count(parameter)=1 and parameter[1][@type='com.cyridex.support.util.SerialPort.NativeFunctions.V0.Termios']]"
				[Register ("cfmakeraw", "(Lcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;)I", "")]
				public static unsafe int Cfmakeraw (global::Com.Cyridex.Support.Util.SerialPort.NativeFunctions.V0.Termios? p0)
				{
					// V0 version of cfmakeraw, with a Termios argument that may be null.
					const string __id = "cfmakeraw.(Lcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;)I";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
						var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
						return __rm;
					} finally {
						GC.KeepAlive (p0);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/method[@name='cfsetispeed' and count(parameter)=2 and parameter[1][@type='com.cyridex.support.util.SerialPort.NativeFunctions.V0.Termios'] and parameter[2][@type='int']]"
				[Register ("cfsetispeed", "(Lcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;I)I", "")]
				public static unsafe int Cfsetispeed (global::Com.Cyridex.Support.Util.SerialPort.NativeFunctions.V0.Termios? p0, int p1)
				{
					// V0 version of cfsetispeed. p1 is passed unchanged as the int.
					const string __id = "cfsetispeed.(Lcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;I)I";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
						__args [1] = new JniArgumentValue (p1);
						var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
						return __rm;
					} finally {
						GC.KeepAlive (p0);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/method[@name='cfsetospeed' and count(parameter)=2 and parameter[1][@type='com.cyridex.support.util.SerialPort.NativeFunctions.V0.Termios'] and parameter[2][@type='int']]"
				[Register ("cfsetospeed", "(Lcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;I)I", "")]
				public static unsafe int Cfsetospeed (global::Com.Cyridex.Support.Util.SerialPort.NativeFunctions.V0.Termios? p0, int p1)
				{
					const string __id = "cfsetospeed.(Lcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;I)I";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
						__args [1] = new JniArgumentValue (p1);
						var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
						return __rm;
					} finally {
						GC.KeepAlive (p0);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/method[@name='close' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("close", "(I)I", "")]
				public static unsafe int Close (int p0)
				{
					// V0 version of close, taking a plain int descriptor.
					const string __id = "close.(I)I";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/method[@name='errno' and count(parameter)=0]"
				[Register ("errno", "()I", "")]
				public static unsafe int Errno ()
				{
					// V0 version of errno, with no arguments.
					const string __id = "errno.()I";
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
					return __rm;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/method[@name='fcntl' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.cyridex.support.util.SerialPort.NativeFunctions.V0.Flock']]"
				[Register ("fcntl", "(IILcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Flock;)I", "")]
				public static unsafe int Fcntl (int p0, int p1, global::Com.Cyridex.Support.Util.SerialPort.NativeFunctions.V0.Flock? p2)
				{
					// V0 fcntl overload that takes a Flock object. The class Flock is nested in V0
					// itself.
					const string __id = "fcntl.(IILcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Flock;)I";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [3];
						__args [0] = new JniArgumentValue (p0);
						__args [1] = new JniArgumentValue (p1);
						__args [2] = new JniArgumentValue ((object) p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
						var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
						return __rm;
					} finally {
						GC.KeepAlive (p2);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/method[@name='fcntl' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
				[Register ("fcntl", "(IIJ)I", "")]
				public static unsafe int Fcntl (int p0, int p1, long p2)
				{
					// V0 fcntl overload that takes a long (signature "IIJ").
					const string __id = "fcntl.(IIJ)I";
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/method[@name='flock' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
				[Register ("flock", "(II)I", "")]
				public static unsafe int InvokeFlock (int p0, int p1)
				{
					// Named InvokeFlock because V0 contains a nested class called Flock. The
					// NativeFunctions method has no such clash, so it keeps the name Flock.
					const string __id = "flock.(II)I";
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (p1);
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/method[@name='open' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
				[Register ("open", "(Ljava/lang/String;I)I", "")]
				public static unsafe int Open (string? p0, int p1)
				{
					// V0 has no nested Open class, so this method can be called Open, unlike
					// NativeFunctions.InvokeOpen.
					const string __id = "open.(Ljava/lang/String;I)I";
					var native_p0 = JNIEnv.NewString (p0);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (native_p0);
						__args [1] = new JniArgumentValue (p1);
						var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
						return __rm;
					} finally {
						// Frees the temporary Java string for p0 whether or not the call threw.
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/method[@name='read' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
				[Register ("read", "(I[B)I", "")]
				public static unsafe int Read (int p0, byte[]? p1)
				{
					const string __id = "read.(I[B)I";
					// Copies the managed buffer to a new Java byte array.
					var native_p1 = JNIEnv.NewArray (p1);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (p0);
						__args [1] = new JniArgumentValue (native_p1);
						var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
						return __rm;
					} finally {
						if (p1 != null) {
							// Copies the Java array back so the caller sees the bytes Java wrote,
							// then deletes the temporary reference.
							JNIEnv.CopyArray (native_p1, p1);
							JNIEnv.DeleteLocalRef (native_p1);
						}
						GC.KeepAlive (p1);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/method[@name='select' and count(parameter)=6 and parameter[1][@type='int[]'] and parameter[2][@type='int[]'] and parameter[3][@type='int[]'] and parameter[4][@type='long'] and parameter[5][@type='long'] and parameter[6][@type='int[][]']]"
				[Register ("select", "([I[I[IJJ[[I)I", "")]
				public static unsafe int Select (int[]? p0, int[]? p1, int[]? p2, long p3, long p4, int[][]? p5)
				{
					// V0 version of select, with the same six parameters as the NativeFunctions
					// version.
					const string __id = "select.([I[I[IJJ[[I)I";
					var native_p0 = JNIEnv.NewArray (p0);
					var native_p1 = JNIEnv.NewArray (p1);
					var native_p2 = JNIEnv.NewArray (p2);
					// Builds the Java int[][] holder from p5, so each non-null inner array becomes
					// a Java int array.
					var native_p5 = JNIEnv.NewArray<int[]?> (p5);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [6];
						__args [0] = new JniArgumentValue (native_p0);
						__args [1] = new JniArgumentValue (native_p1);
						__args [2] = new JniArgumentValue (native_p2);
						__args [3] = new JniArgumentValue (p3);
						__args [4] = new JniArgumentValue (p4);
						__args [5] = new JniArgumentValue (native_p5);
						var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
						return __rm;
					} finally {
						if (p0 != null) {
							JNIEnv.CopyArray (native_p0, p0);
							JNIEnv.DeleteLocalRef (native_p0);
						}
						if (p1 != null) {
							JNIEnv.CopyArray (native_p1, p1);
							JNIEnv.DeleteLocalRef (native_p1);
						}
						if (p2 != null) {
							JNIEnv.CopyArray (native_p2, p2);
							JNIEnv.DeleteLocalRef (native_p2);
						}
						// Copies p5 back last, so any result Java placed in the nested arrays
						// reaches the caller.
						if (p5 != null) {
							JNIEnv.CopyArray (native_p5, p5);
							JNIEnv.DeleteLocalRef (native_p5);
						}
						GC.KeepAlive (p0);
						GC.KeepAlive (p1);
						GC.KeepAlive (p2);
						GC.KeepAlive (p5);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/method[@name='tcflow' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
				[Register ("tcflow", "(II)I", "")]
				public static unsafe int Tcflow (int p0, int p1)
				{
					// V0 version of tcflow, with two ints passed unchanged.
					const string __id = "tcflow.(II)I";
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (p1);
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/method[@name='tcflush' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
				[Register ("tcflush", "(II)I", "")]
				public static unsafe int Tcflush (int p0, int p1)
				{
					// V0 has no nested Tcflush class, so the plain name Tcflush works here.
					const string __id = "tcflush.(II)I";
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (p1);
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/method[@name='tcgetattr' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.cyridex.support.util.SerialPort.NativeFunctions.V0.Termios']]"
				[Register ("tcgetattr", "(ILcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;)I", "")]
				public static unsafe int Tcgetattr (int p0, global::Com.Cyridex.Support.Util.SerialPort.NativeFunctions.V0.Termios? p1)
				{
					// V0 version of tcgetattr. The Termios is passed by handle only.
					const string __id = "tcgetattr.(ILcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;)I";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (p0);
						__args [1] = new JniArgumentValue ((object) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
						var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
						return __rm;
					} finally {
						GC.KeepAlive (p1);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/method[@name='tcsetattr' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.cyridex.support.util.SerialPort.NativeFunctions.V0.Termios']]"
				[Register ("tcsetattr", "(IILcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;)I", "")]
				public static unsafe int Tcsetattr (int p0, int p1, global::Com.Cyridex.Support.Util.SerialPort.NativeFunctions.V0.Termios? p2)
				{
					// V0 has no nested Tcsetattr class, so the plain name works here.
					const string __id = "tcsetattr.(IILcom/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios;)I";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [3];
						__args [0] = new JniArgumentValue (p0);
						__args [1] = new JniArgumentValue (p1);
						__args [2] = new JniArgumentValue ((object) p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
						var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
						return __rm;
					} finally {
						GC.KeepAlive (p2);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/method[@name='write' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
				[Register ("write", "(I[B)I", "")]
				public static unsafe int Write (int p0, byte[]? p1)
				{
					// V0 version of write. The array is copied to Java and then copied back.
					const string __id = "write.(I[B)I";
					var native_p1 = JNIEnv.NewArray (p1);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (p0);
						__args [1] = new JniArgumentValue (native_p1);
						var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
						return __rm;
					} finally {
						if (p1 != null) {
							// Copies the Java array back and frees it, following the same rules as
							// the NativeFunctions version.
							JNIEnv.CopyArray (native_p1, p1);
							JNIEnv.DeleteLocalRef (native_p1);
						}
						GC.KeepAlive (p1);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/method[@name='xCreateCorrespondingFileDescriptorByFd' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("xCreateCorrespondingFileDescriptorByFd", "(I)Ljava/io/FileDescriptor;", "")]
				public static unsafe global::Java.IO.FileDescriptor? XCreateCorrespondingFileDescriptorByFd (int p0)
				{
					// V0 version of the int-to-FileDescriptor conversion.
					const string __id = "xCreateCorrespondingFileDescriptorByFd.(I)Ljava/io/FileDescriptor;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Takes over the returned local reference. A Java null gives null.
					return global::Java.Lang.Object.GetObject<global::Java.IO.FileDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/method[@name='xGetSpeedFlag' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("xGetSpeedFlag", "(I)I", "")]
				public static unsafe int XGetSpeedFlag (int p0)
				{
					// V0 version of xGetSpeedFlag, with its int argument passed unchanged.
					const string __id = "xGetSpeedFlag.(I)I";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/method[@name='xGetSpeedRate' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("xGetSpeedRate", "(I)I", "")]
				public static unsafe int XGetSpeedRate (int p0)
				{
					// V0 version of xGetSpeedRate.
					const string __id = "xGetSpeedRate.(I)I";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/method[@name='xPeekFdFromCorrespondingFileDescriptor' and count(parameter)=1 and parameter[1][@type='java.io.FileDescriptor']]"
				[Register ("xPeekFdFromCorrespondingFileDescriptor", "(Ljava/io/FileDescriptor;)I", "")]
				public static unsafe int XPeekFdFromCorrespondingFileDescriptor (global::Java.IO.FileDescriptor? p0)
				{
					// V0 version of the FileDescriptor-to-int conversion. A null p0 is passed as a
					// Java null.
					const string __id = "xPeekFdFromCorrespondingFileDescriptor.(Ljava/io/FileDescriptor;)I";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
						var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
						return __rm;
					} finally {
						GC.KeepAlive (p0);
					}
				}

				// Metadata.xml XPath class reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/class[@name='Flock']"
				[global::Android.Runtime.Register ("com/cyridex/support/util/SerialPort$NativeFunctions$V0$Flock", DoNotGenerateAcw=true)]
				public class Flock : global::Java.Lang.Object {

					/// <summary>
					/// Member table for the Flock class nested in V0. The binding gives the class
					/// no fields or methods, so only its Java handle is passed to fcntl.
					/// </summary>
					static readonly JniPeerMembers _members = new XAPeerMembers ("com/cyridex/support/util/SerialPort$NativeFunctions$V0$Flock", typeof (Flock));

					internal static IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
					protected override global::System.Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// Protected handle constructor, because Flock is not sealed.
					/// </summary>
					protected Flock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/class[@name='Flock']/constructor[@name='SerialPort.NativeFunctions.V0.Flock' and count(parameter)=0]"
					[Register (".ctor", "()V", "")]
					public unsafe Flock () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// Same double-construction guard as the other no-argument constructors.
						if (Handle != IntPtr.Zero)
							return;

						var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
					}

				}

				// Metadata.xml XPath class reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/class[@name='Termios']"
				[global::Android.Runtime.Register ("com/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios", DoNotGenerateAcw=true)]
				public class Termios : global::Java.Lang.Object {

					/// <summary>
					/// Member table for the Termios class nested in V0. Only its handle is passed
					/// to the cf*, tcgetattr and tcsetattr wrappers.
					/// </summary>
					static readonly JniPeerMembers _members = new XAPeerMembers ("com/cyridex/support/util/SerialPort$NativeFunctions$V0$Termios", typeof (Termios));

					internal static IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
					protected override global::System.Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// Protected handle constructor, because Termios is not sealed.
					/// </summary>
					protected Termios (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='NativeFunctions']/class[@name='V0']/class[@name='Termios']/constructor[@name='SerialPort.NativeFunctions.V0.Termios' and count(parameter)=0]"
					[Register (".ctor", "()V", "")]
					public unsafe Termios () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// Same double-construction guard. A new Termios made here starts out with
						// whatever its Java no-argument constructor sets.
						if (Handle != IntPtr.Zero)
							return;

						var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
					}

				}

			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='SelectResult']"
		[global::Android.Runtime.Register ("com/cyridex/support/util/SerialPort$SelectResult", DoNotGenerateAcw=true)]
		public abstract class SelectResult : global::Java.Lang.Object {

			/// <summary>
			/// Member table for the abstract Java class SerialPort$SelectResult. The invoker
			/// subclass below builds a table of its own for the same Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/cyridex/support/util/SerialPort$SelectResult", typeof (SelectResult));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Protected handle constructor. The invoker and managed subclasses chain to it when
			/// they wrap a Java object.
			/// </summary>
			protected SelectResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached delegate for the isSomeFilesErrorOccurrd callback. It is built the first time
			/// the handler is asked for.
			/// </summary>
			static Delegate? cb_isSomeFilesErrorOccurrd;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on IsSomeFilesErrorOccurrd names this method as its
			/// connector. It is found by that name and not called directly, so the unused-member
			/// warning is switched off around it.
			/// </summary>
			static Delegate GetIsSomeFilesErrorOccurrdHandler ()
			{
				// Creates the delegate only once and reuses it afterwards.
				// JNINativeWrapper.CreateDelegate wraps n_IsSomeFilesErrorOccurrd so that managed
				// exceptions are handed back to Java and do not cross the native boundary.
				if (cb_isSomeFilesErrorOccurrd == null)
					cb_isSomeFilesErrorOccurrd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSomeFilesErrorOccurrd);
				return cb_isSomeFilesErrorOccurrd;
			}

			/// <summary>
			/// Called from Java when it invokes isSomeFilesErrorOccurrd on an object whose managed
			/// type overrides the property.
			/// </summary>
			static bool n_IsSomeFilesErrorOccurrd (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed peer for the Java this. DoNotTransfer leaves the reference
				// owned by the Java caller.
				global::Com.Cyridex.Support.Util.SerialPort.SelectResult? __this = global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Util.SerialPort.SelectResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the managed override and returns its bool to Java.
				return __this.IsSomeFilesErrorOccurrd;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the isSomeFilesReadyForRead callback.
			/// </summary>
			static Delegate? cb_isSomeFilesReadyForRead;
#pragma warning disable 0169
			/// <summary>
			/// Connector named by the Register attribute on IsSomeFilesReadyForRead. It builds the
			/// delegate on the first request only.
			/// </summary>
			static Delegate GetIsSomeFilesReadyForReadHandler ()
			{
				if (cb_isSomeFilesReadyForRead == null)
					cb_isSomeFilesReadyForRead = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSomeFilesReadyForRead);
				return cb_isSomeFilesReadyForRead;
			}

			/// <summary>
			/// Java-to-managed bridge that returns the override's IsSomeFilesReadyForRead value.
			/// </summary>
			static bool n_IsSomeFilesReadyForRead (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Cyridex.Support.Util.SerialPort.SelectResult? __this = global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Util.SerialPort.SelectResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsSomeFilesReadyForRead;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the isSomeFilesReadyForWrite callback.
			/// </summary>
			static Delegate? cb_isSomeFilesReadyForWrite;
#pragma warning disable 0169
			static Delegate GetIsSomeFilesReadyForWriteHandler ()
			{
				if (cb_isSomeFilesReadyForWrite == null)
					cb_isSomeFilesReadyForWrite = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSomeFilesReadyForWrite);
				return cb_isSomeFilesReadyForWrite;
			}

			/// <summary>
			/// Java-to-managed bridge for IsSomeFilesReadyForWrite. It looks up the peer without
			/// taking over its reference.
			/// </summary>
			static bool n_IsSomeFilesReadyForWrite (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Cyridex.Support.Util.SerialPort.SelectResult? __this = global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Util.SerialPort.SelectResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsSomeFilesReadyForWrite;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the getFdsErrorOccurred callback. It uses the _JniMarshal_PP_L
			/// shape because the method returns an object reference, not a primitive.
			/// </summary>
			static Delegate? cb_getFdsErrorOccurred;
#pragma warning disable 0169
			static Delegate GetGetFdsErrorOccurredHandler ()
			{
				if (cb_getFdsErrorOccurred == null)
					cb_getFdsErrorOccurred = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFdsErrorOccurred);
				return cb_getFdsErrorOccurred;
			}

			/// <summary>
			/// Java-to-managed bridge whose return value is a JNI reference to a Java array.
			/// </summary>
			static IntPtr n_GetFdsErrorOccurred (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Cyridex.Support.Util.SerialPort.SelectResult? __this = global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Util.SerialPort.SelectResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the managed FileDescriptor[] from the override into a new Java array.
				// The local reference is what Java receives as the method's result.
				return JNIEnv.NewArray (__this.GetFdsErrorOccurred ());
			}
#pragma warning restore 0169

			static Delegate? cb_getFdsReadyForRead;
#pragma warning disable 0169
			static Delegate GetGetFdsReadyForReadHandler ()
			{
				if (cb_getFdsReadyForRead == null)
					cb_getFdsReadyForRead = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFdsReadyForRead);
				return cb_getFdsReadyForRead;
			}

			/// <summary>
			/// Java-to-managed bridge for GetFdsReadyForRead. It returns a new Java array built
			/// from the managed result.
			/// </summary>
			static IntPtr n_GetFdsReadyForRead (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Cyridex.Support.Util.SerialPort.SelectResult? __this = global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Util.SerialPort.SelectResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewArray (__this.GetFdsReadyForRead ());
			}
#pragma warning restore 0169

			static Delegate? cb_getFdsReadyForWrite;
#pragma warning disable 0169
			static Delegate GetGetFdsReadyForWriteHandler ()
			{
				if (cb_getFdsReadyForWrite == null)
					cb_getFdsReadyForWrite = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFdsReadyForWrite);
				return cb_getFdsReadyForWrite;
			}

			/// <summary>
			/// Java-to-managed bridge for GetFdsReadyForWrite, converted the same way as the other
			/// array results.
			/// </summary>
			static IntPtr n_GetFdsReadyForWrite (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Cyridex.Support.Util.SerialPort.SelectResult? __this = global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Util.SerialPort.SelectResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewArray (__this.GetFdsReadyForWrite ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the getState callback.
			/// </summary>
			static Delegate? cb_getState;
#pragma warning disable 0169
			static Delegate GetGetStateHandler ()
			{
				if (cb_getState == null)
					cb_getState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetState);
				return cb_getState;
			}

			static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Cyridex.Support.Util.SerialPort.SelectResult? __this = global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Util.SerialPort.SelectResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Gives Java a new local reference to the State object that the override returned,
				// so Java receives the Java enum constant behind the managed wrapper.
				return JNIEnv.ToLocalJniHandle (__this.GetState ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='SelectResult']/method[@name='isSomeFilesErrorOccurrd' and count(parameter)=0]"
			public abstract bool IsSomeFilesErrorOccurrd {
				// The connector name in Register ties this abstract getter to
				// GetIsSomeFilesErrorOccurrdHandler. A managed subclass that overrides it is
				// reached from Java through that handler.
				[Register ("isSomeFilesErrorOccurrd", "()Z", "GetIsSomeFilesErrorOccurrdHandler")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='SelectResult']/method[@name='isSomeFilesReadyForRead' and count(parameter)=0]"
			public abstract bool IsSomeFilesReadyForRead {
				// Abstract getter tied to GetIsSomeFilesReadyForReadHandler. Managed subclasses
				// have to supply it.
				[Register ("isSomeFilesReadyForRead", "()Z", "GetIsSomeFilesReadyForReadHandler")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='SelectResult']/method[@name='isSomeFilesReadyForWrite' and count(parameter)=0]"
			public abstract bool IsSomeFilesReadyForWrite {
				// Abstract getter tied to GetIsSomeFilesReadyForWriteHandler.
				[Register ("isSomeFilesReadyForWrite", "()Z", "GetIsSomeFilesReadyForWriteHandler")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='SelectResult']/method[@name='getFdsErrorOccurred' and count(parameter)=0]"
			[Register ("getFdsErrorOccurred", "()[Ljava/io/FileDescriptor;", "GetGetFdsErrorOccurredHandler")]
			public abstract global::Java.IO.FileDescriptor[] GetFdsErrorOccurred ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='SelectResult']/method[@name='getFdsReadyForRead' and count(parameter)=0]"
			[Register ("getFdsReadyForRead", "()[Ljava/io/FileDescriptor;", "GetGetFdsReadyForReadHandler")]
			public abstract global::Java.IO.FileDescriptor[] GetFdsReadyForRead ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='SelectResult']/method[@name='getFdsReadyForWrite' and count(parameter)=0]"
			[Register ("getFdsReadyForWrite", "()[Ljava/io/FileDescriptor;", "GetGetFdsReadyForWriteHandler")]
			public abstract global::Java.IO.FileDescriptor[] GetFdsReadyForWrite ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='SelectResult']/method[@name='getState' and count(parameter)=0]"
			[Register ("getState", "()Lcom/cyridex/support/util/SerialPort$SelectResult$State;", "GetGetStateHandler")]
			public abstract global::Com.Cyridex.Support.Util.SerialPort.SelectResult.State GetState ();

			// Metadata.xml XPath class reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='SelectResult']/class[@name='State']"
			[global::Android.Runtime.Register ("com/cyridex/support/util/SerialPort$SelectResult$State", DoNotGenerateAcw=true)]
			public sealed class State : global::Java.Lang.Enum {

				// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='SelectResult']/class[@name='State']/field[@name='Failed']"
				[Register ("Failed")]
				public static global::Com.Cyridex.Support.Util.SerialPort.SelectResult.State Failed {
					// Enum constant read from the Java static field Failed. Each access goes to
					// Java again; nothing is stored on the managed side.
					get {
						const string __id = "Failed.Lcom/cyridex/support/util/SerialPort$SelectResult$State;";
						// Field lookup by "name.signature", here the Java field Failed with its
						// enum type descriptor.
						var __rm = _members.StaticFields.GetObjectValue (__id);
						// Wraps the enum constant and takes over the local reference.
						return global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Util.SerialPort.SelectResult.State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='SelectResult']/class[@name='State']/field[@name='Succeed']"
				[Register ("Succeed")]
				public static global::Com.Cyridex.Support.Util.SerialPort.SelectResult.State Succeed {
					// Reads the Java static field Succeed on every access.
					get {
						const string __id = "Succeed.Lcom/cyridex/support/util/SerialPort$SelectResult$State;";
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Util.SerialPort.SelectResult.State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='SelectResult']/class[@name='State']/field[@name='Timeout']"
				[Register ("Timeout")]
				public static global::Com.Cyridex.Support.Util.SerialPort.SelectResult.State Timeout {
					// Reads the Java static field Timeout on every access.
					get {
						const string __id = "Timeout.Lcom/cyridex/support/util/SerialPort$SelectResult$State;";
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Util.SerialPort.SelectResult.State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Member table for the State enum. The static properties above use it. It is
				/// declared after them, but static field initializers still run before any of those
				/// properties can run.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/cyridex/support/util/SerialPort$SelectResult$State", typeof (State));

				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Internal handle constructor. Instances of State come only from Java, through the
				/// static properties, ValueOf, Values or GetState.
				/// </summary>
				internal State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='SelectResult']/class[@name='State']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("valueOf", "(Ljava/lang/String;)Lcom/cyridex/support/util/SerialPort$SelectResult$State;", "")]
				public static unsafe global::Com.Cyridex.Support.Util.SerialPort.SelectResult.State? ValueOf (string? p0)
				{
					// Java Enum.valueOf for State. It matches the exact constant name, for example
					// "Timeout", and throws for a name that is not a constant.
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/cyridex/support/util/SerialPort$SelectResult$State;";
					// Temporary Java string for the name, deleted in the finally block.
					var native_p0 = JNIEnv.NewString (p0);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_p0);
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
						// Wraps the matching constant and takes over its reference.
						return global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Util.SerialPort.SelectResult.State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='SelectResult']/class[@name='State']/method[@name='values' and count(parameter)=0]"
				[Register ("values", "()[Lcom/cyridex/support/util/SerialPort$SelectResult$State;", "")]
				public static unsafe global::Com.Cyridex.Support.Util.SerialPort.SelectResult.State[]? Values ()
				{
					// Java values() for State returns a new array holding every constant in
					// declaration order.
					const string __id = "values.()[Lcom/cyridex/support/util/SerialPort$SelectResult$State;";
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Converts the Java array to a managed State array and takes over the array
					// reference.
					return (global::Com.Cyridex.Support.Util.SerialPort.SelectResult.State[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Cyridex.Support.Util.SerialPort.SelectResult.State));
				}

			}

		}
		[global::Android.Runtime.Register ("com/cyridex/support/util/SerialPort$SelectResult", DoNotGenerateAcw=true)]
		internal class SelectResultInvoker : SelectResult {

			/// <summary>
			/// Public handle constructor, so the runtime can create the invoker when it wraps a
			/// returned Java reference.
			/// </summary>
			public SelectResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// The invoker's own member table for the same Java class, keyed to the invoker's
			/// managed type so that its calls resolve through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/cyridex/support/util/SerialPort$SelectResult", typeof (SelectResultInvoker));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points the base object at the invoker's member table, which the InvokeAbstract
				// calls below depend on.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// Reports SelectResultInvoker as the managed type. The runtime uses it when it
				// checks how calls should be dispatched.
				get { return _members.ManagedPeerType; }
			}

			public override unsafe bool IsSomeFilesErrorOccurrd {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='SelectResult']/method[@name='isSomeFilesErrorOccurrd' and count(parameter)=0]"
				[Register ("isSomeFilesErrorOccurrd", "()Z", "GetIsSomeFilesErrorOccurrdHandler")]
				get {
					// Key for the Java getter isSomeFilesErrorOccurrd. Its name keeps the Java
					// spelling, which the lookup needs.
					const string __id = "isSomeFilesErrorOccurrd.()Z";
					// Virtual call on the Java object, so the Java subclass's implementation
					// answers.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			public override unsafe bool IsSomeFilesReadyForRead {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='SelectResult']/method[@name='isSomeFilesReadyForRead' and count(parameter)=0]"
				[Register ("isSomeFilesReadyForRead", "()Z", "GetIsSomeFilesReadyForReadHandler")]
				get {
					// Forwards IsSomeFilesReadyForRead to the Java object's implementation.
					const string __id = "isSomeFilesReadyForRead.()Z";
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			public override unsafe bool IsSomeFilesReadyForWrite {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='SelectResult']/method[@name='isSomeFilesReadyForWrite' and count(parameter)=0]"
				[Register ("isSomeFilesReadyForWrite", "()Z", "GetIsSomeFilesReadyForWriteHandler")]
				get {
					// Forwards IsSomeFilesReadyForWrite to the Java object's implementation.
					const string __id = "isSomeFilesReadyForWrite.()Z";
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='SelectResult']/method[@name='getFdsErrorOccurred' and count(parameter)=0]"
			[Register ("getFdsErrorOccurred", "()[Ljava/io/FileDescriptor;", "GetGetFdsErrorOccurredHandler")]
			public override unsafe global::Java.IO.FileDescriptor[] GetFdsErrorOccurred ()
			{
				// Forwards GetFdsErrorOccurred to the Java object.
				const string __id = "getFdsErrorOccurred.()[Ljava/io/FileDescriptor;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the returned Java array to FileDescriptor[] and takes over its
				// reference. The non-nullable cast does not stop a Java null from coming through
				// as null.
				return (global::Java.IO.FileDescriptor[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.IO.FileDescriptor));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='SelectResult']/method[@name='getFdsReadyForRead' and count(parameter)=0]"
			[Register ("getFdsReadyForRead", "()[Ljava/io/FileDescriptor;", "GetGetFdsReadyForReadHandler")]
			public override unsafe global::Java.IO.FileDescriptor[] GetFdsReadyForRead ()
			{
				// Forwards GetFdsReadyForRead to the Java object.
				const string __id = "getFdsReadyForRead.()[Ljava/io/FileDescriptor;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the Java array result in the same way as GetFdsErrorOccurred.
				return (global::Java.IO.FileDescriptor[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.IO.FileDescriptor));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='SelectResult']/method[@name='getFdsReadyForWrite' and count(parameter)=0]"
			[Register ("getFdsReadyForWrite", "()[Ljava/io/FileDescriptor;", "GetGetFdsReadyForWriteHandler")]
			public override unsafe global::Java.IO.FileDescriptor[] GetFdsReadyForWrite ()
			{
				// Forwards GetFdsReadyForWrite to the Java object.
				const string __id = "getFdsReadyForWrite.()[Ljava/io/FileDescriptor;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return (global::Java.IO.FileDescriptor[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.IO.FileDescriptor));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.cyridex.support.util']/class[@name='SerialPort']/class[@name='SelectResult']/method[@name='getState' and count(parameter)=0]"
			[Register ("getState", "()Lcom/cyridex/support/util/SerialPort$SelectResult$State;", "GetGetStateHandler")]
			public override unsafe global::Com.Cyridex.Support.Util.SerialPort.SelectResult.State GetState ()
			{
				// Forwards GetState to the Java object.
				const string __id = "getState.()Lcom/cyridex/support/util/SerialPort$SelectResult$State;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned enum constant. When the same constant is reached through
				// State's static properties, it refers to the same Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Cyridex.Support.Util.SerialPort.SelectResult.State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}

/*
 * Exposes a Java enum to C# through JNI as a sealed managed wrapper around a Java object
 * reference. Every constant, method and array lookup goes through the shared _members table,
 * addressed by a JNI "name.descriptor" string. Each static property reads the matching Java static
 * field on every access and wraps the returned local reference. The ValueOf overloads and Values
 * call the Java static methods and turn their results into managed wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvavel.Barcode.Decoder
{
    [Register("com/talvavel/barcode/decoder/DecodeErrorType", DoNotGenerateAcw = true)]
    public sealed class DecodeErrorType : Java.Lang.Enum
    {
        /// <summary>
        /// Shared by every member of this wrapper and keyed by the Java class name. The name and
        /// each descriptor string below must match the Java class exactly, or lookups fail only at
        /// runtime.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/talvavel/barcode/decoder/DecodeErrorType", typeof(DecodeErrorType));

        [Register("ERROR_Codabar_Verify_Check_Digit")]
        public static DecodeErrorType ERRORCodabarVerifyCheckDigit
        {
            get
            {
                // The key is the field name plus its JNI type descriptor. TransferLocalRef hands
                // the local reference to the wrapper, so it is not deleted here.
                var field = _members.StaticFields.GetObjectValue("ERROR_Codabar_Verify_Check_Digit.Lcom/talvavel/barcode/decoder/DecodeErrorType;");
                return Java.Lang.Object.GetObject<DecodeErrorType>(field.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("ERROR_None")]
        public static DecodeErrorType ERRORNone
        {
            get
            {
                var field = _members.StaticFields.GetObjectValue("ERROR_None.Lcom/talvavel/barcode/decoder/DecodeErrorType;");
                return Java.Lang.Object.GetObject<DecodeErrorType>(field.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("ERROR_Other")]
        public static DecodeErrorType ERROROther
        {
            get
            {
                var field = _members.StaticFields.GetObjectValue("ERROR_Other.Lcom/talvavel/barcode/decoder/DecodeErrorType;");
                return Java.Lang.Object.GetObject<DecodeErrorType>(field.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw handle of the Java class, taken from the same peer type that _members resolves.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // The class handle and managed type the binding runtime pairs for this wrapper; both
            // come from _members, so they stay in step with the lookups above.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when wrapping an existing Java reference; the transfer mode tells the base class
        /// whether it now owns that reference.
        /// </summary>
        internal DecodeErrorType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public unsafe int Value
        {
            [Register("getValue", "()I", "")]
            get
            {
                // Dispatches on this instance to Java getValue(); InvokeValue below calls a
                // separate Java method, value(), although both return an int.
                return _members.InstanceMethods.InvokeAbstractInt32Method("getValue.()I", this, null);
            }
        }

        [Register("value", "()I", "")]
        public unsafe int InvokeValue()
        {
            return _members.InstanceMethods.InvokeAbstractInt32Method("value.()I", this, null);
        }

        [Register("valueOf", "(I)Lcom/talvavel/barcode/decoder/DecodeErrorType;", "")]
        public static unsafe DecodeErrorType ValueOf(int p0)
        {
            // A one-slot argument buffer on the stack, valid only for the duration of this call.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            // The int overload of valueOf is chosen by its descriptor "(I)…"; the string overload
            // differs only in the descriptor.
            var result = _members.StaticMethods.InvokeObjectMethod("valueOf.(I)Lcom/talvavel/barcode/decoder/DecodeErrorType;", args);
            return Java.Lang.Object.GetObject<DecodeErrorType>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/DecodeErrorType;", "")]
        public static unsafe DecodeErrorType ValueOf(string p0)
        {
            // The C# string becomes a new Java string local reference, which this method owns.
            IntPtr nativeName = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeName);
                var result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/talvavel/barcode/decoder/DecodeErrorType;", args);
                return Java.Lang.Object.GetObject<DecodeErrorType>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs even if the Java call throws, so the argument string's local reference is
                // always released; the result's reference has already passed to the wrapper.
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        [Register("values", "()[Lcom/talvavel/barcode/decoder/DecodeErrorType;", "")]
        public static unsafe DecodeErrorType[] Values()
        {
            var result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/talvavel/barcode/decoder/DecodeErrorType;", null);
            // Converts the returned Java array into a managed array of wrappers, taking ownership
            // of the array's local reference.
            return (DecodeErrorType[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(DecodeErrorType));
        }
    }
}

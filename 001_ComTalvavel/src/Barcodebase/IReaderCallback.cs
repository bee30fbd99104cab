/*
 * Binds the Java interface ReaderCallback; Java objects implementing it are wrapped by the named
 * invoker.
 */
using Android.Runtime;

namespace Com.Talvavel.Barcodebase {
	[Register ("com/talvavel/barcodebase/ReaderCallback", "", "Com.Talvavel.Barcodebase.IReaderCallbackInvoker")]
	public interface IReaderCallback : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

/*
 * Declares the managed side of the Java interface SymbologyInterface, with a read-only symbology
 * type and a no-argument SetIneffective call. The Register attribute names an invoker type that
 * the runtime uses to wrap Java objects implementing the interface, and each member's handler
 * string points to a method on that invoker.
 */
using Android.Runtime;

namespace Com.Talvavel.Barcode.Decoderparams {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.talvavel.barcode.decoderparams']/interface[@name='SymbologyInterface']"
	[Register ("com/talvavel/barcode/decoderparams/SymbologyInterface", "", "Com.Talvavel.Barcode.Decoderparams.ISymbologyInterfaceInvoker")]
	public interface ISymbologyInterface : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Binds the Java getSymbologyType method and exposes it as a get-only property.
		/// </summary>
		global::Com.Talvavel.Barcode.Decoder.SymbologyType? SymbologyType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoderparams']/interface[@name='SymbologyInterface']/method[@name='getSymbologyType' and count(parameter)=0]"
			[Register ("GetSymbologyType", "()Lcom/talvavel/barcode/decoder/SymbologyType;", "GetGetSymbologyTypeHandler:Com.Talvavel.Barcode.Decoderparams.ISymbologyInterfaceInvoker, GalneLio")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvavel.barcode.decoderparams']/interface[@name='SymbologyInterface']/method[@name='setIneffective' and count(parameter)=0]"
		[Register ("SetIneffective", "()V", "GetSetIneffectiveHandler:Com.Talvavel.Barcode.Decoderparams.ISymbologyInterfaceInvoker, GalneLio")]
		void SetIneffective ();

	}
}

namespace Cytatra.VendSysMobileX.Droid {
    /// <summary>
    /// Auto generated serialization hook for the Android Runtime.
    /// This class is used internally by the Android Runtime \(Xamarin.Android.Runtime.dll\) at startup.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.2.2.120")]
    public partial class Resource {
        static Resource() {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
    }
}

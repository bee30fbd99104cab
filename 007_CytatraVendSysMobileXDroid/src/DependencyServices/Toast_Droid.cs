/*
 * Shows text as a native toast on the application context, so no activity is needed; longDuration
 * picks the long length over the short one.
 */
using Android.Widget;
using Cytatra.VendSysMobileX.Interfaces;

[assembly: Xamarin.Forms.Dependency(typeof(Cytatra.VendSysMobileX.Droid.DependencyServices.Toast_Droid))]
namespace Cytatra.VendSysMobileX.Droid.DependencyServices
{
    public class Toast_Droid : IToast
    {
        public void MakeText(string text, bool longDuration)
        {
            Toast.MakeText(Android.App.Application.Context, text, longDuration ? ToastLength.Long : ToastLength.Short).Show();
        }
    }
}

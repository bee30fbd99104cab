using System.Threading.Tasks;
using Android.Media;
using Cytatra.VendSysMobileX.Interfaces;
using Cytatra.VendSysMobileX.Models;

[assembly: Xamarin.Forms.Dependency(typeof(Cytatra.VendSysMobileX.Droid.DependencyServices.SoundProvider_Droid))]
namespace Cytatra.VendSysMobileX.Droid.DependencyServices
{
    public class SoundProvider_Droid : ISoundProvider
    {
        /// <summary>
        /// A short beep on the notification stream, e.g. after a scan.
        /// </summary>
        public Task PlaySoundAsync(SoundType type)
        {
            new ToneGenerator(Stream.Notification, 100).StartTone(Tone.PropBeep, 150);
            return Task.CompletedTask;
        }
    }
}

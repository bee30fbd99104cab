/*
 * Sound kinds for PlaySoundAsync, where Beep, value 0, is the only one.
 */
namespace Cytatra.VendSysMobileX.Models
{
    public enum SoundType
    {
        Beep
    }
}

/*
 * Declares an asynchronous call that plays a sound chosen by SoundType.
 */
using System.Threading.Tasks;
using Cytatra.VendSysMobileX.Models;

namespace Cytatra.VendSysMobileX.Interfaces
{
    public interface ISoundProvider
    {
        Task PlaySoundAsync(SoundType type);
    }
}

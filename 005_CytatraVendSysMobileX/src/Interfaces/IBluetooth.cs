/*
 * Declares an awaitable Bluetooth connect by device name, secure or not.
 */
using System.Threading.Tasks;

namespace Cytatra.VendSysMobileX.Interfaces
{
    public interface IBluetooth
    {
        Task ConnectAsync(string deviceName, bool secure);
    }
}

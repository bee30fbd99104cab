/*
 * Pairs an asset number with a comms device number, both kept as plain strings.
 */
namespace Cytatra.VendSysMobileX.Models
{
    public class AssetWithCommsNumberItem
    {
        public string AssetNumber { get; set; }
        public string CommsDeviceNumber { get; set; }
    }
}

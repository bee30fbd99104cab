/*
 * Identifies an asset by its number, together with account, location and comms device number
 * strings.
 */
namespace VendSysMobile.Contracts.Incoming
{
    public class AssetModel
    {
        public string AssetNumber { get; set; }
        public string Account { get; set; }
        public string Location { get; set; }
        public string CommsDeviceNumber { get; set; }
    }
}

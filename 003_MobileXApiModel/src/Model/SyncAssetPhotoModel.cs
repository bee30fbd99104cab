/*
 * Carries one asset photo as raw bytes, tied to an asset, restock and timestamp.
 */
using System;

namespace MobileXApiModel.Model
{
    public class SyncAssetPhotoModel
    {
        public int AssetId { get; set; }

        public DateTime TimeStamp { get; set; }

        public int RestockId { get; set; }

        public byte[] AssetPhoto { get; set; }
    }
}

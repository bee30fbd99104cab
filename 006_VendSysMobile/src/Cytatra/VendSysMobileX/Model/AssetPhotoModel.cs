/*
 * Stores a photo of an asset in SQLite, keyed by the time it was taken and optionally tied to a
 * restock, and exposes the bytes as an ImageSource for display and as base64 text.
 */
using System;
using System.IO;
using Xamarin.Forms;
using SQLite;

namespace Cytatra.VendsysMobileX.Model
{
    [Table("AssetPhoto")]
    public class AssetPhotoModel
    {
        private byte[] assetPhoto;

        public int AssetId
        {
            get;
            set;
        }

        [PrimaryKey]
        public DateTime TimeStamp
        {
            get;
            set;
        }

        [Ignore]
        public string TimeStampString
        {
            get
            {
                // Yields a 14-digit year-to-second string with 24-hour hours, which sorts in time
                // order.
                return TimeStamp.ToString("yyyyMMddHHmmss");
            }
        }
        
        /// <summary>
        /// Takes a value if photo was taken
        /// in meanwhile restock
        /// </summary>
        public int? RestockId
        {
            get;
            set;
        }

        public byte[] AssetPhoto
        {
            get
            {
                return assetPhoto;
            }
            set
            {
                assetPhoto = value;

                // Setting the bytes rebuilds AssetImage. The stream factory reads AssetPhoto when
                // the image loads and opens a new MemoryStream each time; if null was assigned,
                // opening that stream throws.
                AssetImage = ImageSource.FromStream(() =>
                {
                    return new MemoryStream(AssetPhoto);
                });
            }
        }

        [Ignore]
        public ImageSource AssetImage
        {
            get;
            private set;
        }
                
        [Ignore]
        public string Base64Image
        {
            get
            {
                // Throws when no bytes are set, since Convert.ToBase64String rejects null.
                return Convert.ToBase64String(AssetPhoto);
            }
        }
    }
}

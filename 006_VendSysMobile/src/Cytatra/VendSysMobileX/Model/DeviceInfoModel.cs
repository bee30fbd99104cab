/*
 * Collects device descriptors as settable strings and joins them into one readable line through
 * ToString. Only TimeZone is computed, from the local time zone on each read.
 */
using System;

namespace Cytatra.VendsysMobileX.Model
{
    public class DeviceInfoModel
    {
        public string Model
        {
            get;
            set;
        }

        public string Manufacturer
        {
            get;
            set;
        }

        public string Version
        {
            get;
            set;
        }

        public string MobileXVersion
        {
            get;
            set;
        }

        public string Platform
        {
            get;
            set;
        }

        public string Idiom
        {
            get;
            set;
        }

        public string TimeZone
        {
            get
            {
                // Any exception from the local time zone lookup is swallowed and yields an empty
                // string instead.
                try
                {
                    return TimeZoneInfo.Local.ToString();
                }
                catch
                {
                    return string.Empty;
                }
            }
        }

        public string DeviceType
        {
            get;
            set; 
        }

        public string BatteryChargeLevel
        {
            get;
            set; 
        }

        public string MemoryCapacity
        {
            get;
            set;
        }

        public string CurrentFormatProviderCulture
        {
            get;
            set;
        }

	    public override string ToString()
	    {
            // Null properties show as empty text because string concatenation treats null as
            // empty, e.g. a null Platform gives ". Platform: . Idiom: ..." in the line.
            return "Mobile X Version: " + MobileXVersion +  ". Platform: " + Platform + ". Idiom: " + Idiom+ ". DeviceType: " + DeviceType + ". Manufacturer: " +
                    Manufacturer + ". Model: " + Model + ". Version: " + Version + ". Time zone: " + TimeZone + 
                    ". BatteryChargeLevel: " + BatteryChargeLevel + ". MemoryCapacity: " + MemoryCapacity +
                    ". CurrentFormatProviderCulture: " + CurrentFormatProviderCulture;
        }
    }
}

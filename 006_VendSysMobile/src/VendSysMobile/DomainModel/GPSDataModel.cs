/*
 * One GPS reading for a route, stored in the SQLite table GPSData; position, speed, heading and
 * satellite count are nullable.
 */
using System;

using VendSysMobile.DomainModel;
using SQLite;

namespace VendSysMobile.DomainModel
{
    [Table("GPSData")]
    public class GPSDataModel
    {
        /// <summary>
        /// Time is the key, so the table holds one row per timestamp.
        /// </summary>
        [PrimaryKey]
        public DateTime Time { get; set; }
        public int RouteId { get; set; }
        public double? Longitude { get; set; }
        public double? Latitude { get; set; }
        public double? Speed { get; set; }
        public double? Heading { get; set; }
        public int? SatellitesInView { get; set; }
        public string DeviceState { get; set; }
        public string Description { get; set; }
    }
}

/*
 * Carries a forecast for one machine: schedule and notes text, device details, the last connection
 * and collect times, and two lists. Days holds one row per forecast service day. Products holds
 * one row per product, with par, today's figure and five quantity columns.
 */
using System;
using System.Collections.Generic;

namespace MobileXApiModel.Model
{
    public class MachineServiceForecast
    {
        /// <summary>
        /// The empty constructor leaves Days and Products null. Code that builds a forecast must
        /// assign the lists before adding to them, and readers should expect null.
        /// </summary>
        public MachineServiceForecast()
        {

        }
        public string Schedule { get ; set ; }
        public string Notes { get ; set ; }
        public string DeviceType { get ; set ; }
        public string CommsDeviceNumber { get ; set ; }
        public DateTime? LastConnection { get ; set ; }
        public DateTime? LastCollect { get ; set ; }
        public List<ForecastDay> Days { get; set; }
        public List<ForecastProduct> Products { get; set; }
        
        /// <summary>
        /// One forecast day. Number is a plain int next to its ServiceDate. Sales and Fills are
        /// nullable, so a day with no figure reads null, not zero.
        /// </summary>
        public class ForecastDay
        {
            public ForecastDay()
            {
                
            }
            public int Number { get; set; }
            public DateTime ServiceDate { get; set; }
            public decimal? Sales { get; set; }
            public int? Fills { get; set; }
        }

        /// <summary>
        /// One product row in the forecast. Qty1 to Qty5 are five fixed non-nullable columns. Unset
        /// values read 0, and a sixth value has no slot.
        /// </summary>
        public class ForecastProduct
        {
            public ForecastProduct()
            {
                
            }
            public int ProductId { get; set; }
            public string Product { get; set; }
            public int Lanes { get; set; }
            public int Par { get; set; }
            public int Today { get; set; }
            public int Qty1 { get; set; }
            public int Qty2 { get; set; }
            public int Qty3 { get; set; }
            public int Qty4 { get; set; }
            public int Qty5 { get; set; }
        }
    }
}

/*
 * Holds an asset with its route, account, location and warehouse ids and names in the
 * ServiceCallAsset SQLite table, plus a composed Description.
 */
using System;
using SQLite;

namespace MobileXApiModel.Model
{
    [Table("ServiceCallAsset")]
    public class ServiceCallAsset
    {
        public int AssetId { get; set; }

        public int RouteId { get; set; }

        public int AccountId { get; set; }

        public int LocationId { get; set; }

        public int WarehouseId { get; set; }

        public string AssetNumber { get; set; }

        public string Route { get; set; }

        public string Account { get; set; }

        public string Location { get; set; }

        public string Warehouse { get; set; }

        public bool Active { get; set; }

        /// <summary>
        /// Uses Account plus Location when Account has text, otherwise Warehouse, then appends the
        /// asset number in parentheses. For example, "North", "Lobby" and "1001" give "North Lobby
        /// (1001)", and with no account or warehouse the result is "(1001)".
        /// </summary>
        public string Description
        {
            get
            {
                string ret = string.Empty;
                if (!string.IsNullOrWhiteSpace(Account))
                {
                    ret = (Account + " " + Location).Trim();
                }
                else if (!string.IsNullOrWhiteSpace(Warehouse))
                {
                    ret = (Warehouse ?? "").Trim();
                }
                ret = (ret + " (" + AssetNumber + ")").Trim();
                return ret;
            }
        }
    }
}

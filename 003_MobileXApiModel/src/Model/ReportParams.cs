/*
 * Carries the inputs for a report request: report id, route id, report date and free-form named
 * parameters in Params.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    [DataContract]
    public class ReportParams
    {
        /// <summary>
        /// Leaves ReportId and RouteId at 0 and ReportDate at DateTime.MinValue; only Params is
        /// set.
        /// </summary>
        public ReportParams()
        {
            Params = new Dictionary<string, string>();

        }

        /// <summary>
        /// Overloads that take no date use DateTime.Today, the local date at midnight.
        /// </summary>
        public ReportParams(int reportId)
        {
            ReportId = reportId;
            ReportDate = DateTime.Today;
            Params = new Dictionary<string, string>();
        }
        public ReportParams(int reportId, int routeId)
        {
            ReportId = reportId;
            RouteId = routeId;
            ReportDate = DateTime.Today;
            Params = new Dictionary<string, string>();
        }

        public ReportParams(int reportId, int routeId, DateTime reportDate)
        {
            ReportId = reportId;
            RouteId = routeId;
            ReportDate = reportDate;
            Params = new Dictionary<string, string>();
        }

        [DataMember]
        public int ReportId { get; set; }

        [DataMember]
        public int RouteId { get; set; }

        [DataMember]
        public DateTime ReportDate { get; set; }

        /// <summary>
        /// Each constructor creates an empty dictionary, but DataContractSerializer does not run
        /// constructors, so after deserialization Params holds whatever the payload supplied.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> Params { get; set; }
    }
}

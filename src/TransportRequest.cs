/*
 * Holds one transport request row that carries ProjectMonitorID, CustomerID, VehicleID and
 * DriverID as Nullable<int> values, with from-location text and a Status code. Creation,
 * modification and approval each have a user string and a Nullable<DateTime>.
 */
namespace BelvaVio.Database
{
    using System;

    public class TransportRequest
    {
        public int TransportRequestID { get; set; }
        public Nullable<int> ProjectMonitorID { get; set; }
        public Nullable<int> CustomerID { get; set; }
        public string FromLocation { get; set; }
        public Nullable<int> VehicleID { get; set; }
        public Nullable<int> Status { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public Nullable<int> DriverID { get; set; }
        public string ApprovalBy { get; set; }
        public Nullable<System.DateTime> ApprovalDate { get; set; }
    }
}

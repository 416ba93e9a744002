/*
 * Holds one request header row whose RequestID field name also appears in
 * TransportationRequestDetail. RequestBy, VehicleID, DriverID, CreatedBy and ApprovalBy are all
 * Nullable<int> here, and Status is a Nullable<int> code.
 */
namespace BelvaVio.Database
{
    using System;

    public class TransportationRequestMaster
    {
        public int RequestID { get; set; }
        public Nullable<int> TransportationRequestID { get; set; }
        public Nullable<System.DateTime> RequestDate { get; set; }
        public string FromLocation { get; set; }
        public string ToLocation { get; set; }
        public string Reason { get; set; }
        public Nullable<int> RequestBy { get; set; }
        public Nullable<int> VehicleID { get; set; }
        public Nullable<int> DriverID { get; set; }
        public Nullable<System.DateTime> CreatedOn { get; set; }
        public Nullable<int> CreatedBy { get; set; }
        public Nullable<int> ApprovalBy { get; set; }
        public Nullable<System.DateTime> ApprovedOn { get; set; }
        public Nullable<int> Status { get; set; }
    }
}

/*
 * Holds one detail row pairing a RequestID with an EmployeeID; CreatedBy and ModifiedBy are
 * Nullable<int> here, not the strings used in TransportRequest.
 */
namespace BelvaVio.Database
{
    using System;

    public class TransportationRequestDetail
    {
        public int ID { get; set; }
        public Nullable<int> RequestID { get; set; }
        public Nullable<int> EmployeeID { get; set; }
        public Nullable<int> CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public Nullable<int> ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    }
}

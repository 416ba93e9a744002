namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// An employee's stay in an accommodation; the stay is current while CheckOutDate is null.
    /// </summary>
    public class EmployeeAcoommdation
    {
        public int EmployeeAcoommdationID { get; set; }
        public Nullable<int> AccommodationID { get; set; }
        public Nullable<int> EmployeeID { get; set; }
        public Nullable<bool> Status { get; set; }
        public Nullable<System.DateTime> CheckINDate { get; set; }
        public Nullable<System.DateTime> CheckOutDate { get; set; }
        public string Remarks { get; set; }
    }
}

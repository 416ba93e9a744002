namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// A visit by an employee to an accommodation building, with its date, time and reason.
    /// </summary>
    public class AccommodationVisit
    {
        public int RequestID { get; set; }
        public Nullable<int> VisiterEmployeeID { get; set; }
        public Nullable<System.DateTime> VisitDate { get; set; }
        public Nullable<System.TimeSpan> VisitTime { get; set; }
        public string Reason { get; set; }
        public Nullable<int> BuildingID { get; set; }
    }
}

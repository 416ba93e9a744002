/*
 * Holds one visit row with VisitDate and VisitTime as strings, not date types, so their format is
 * whatever the source supplies.
 */
namespace BelvaVio.Database
{
    using System;

    public class VW_AccommodationVisiterData
    {
        public int RequestID { get; set; }
        public Nullable<int> VisiterEmployeeID { get; set; }
        public string VisitDate { get; set; }
        public string VisitTime { get; set; }
        public string EmployeeNumber { get; set; }
        public string FullName { get; set; }
        public string CategoryName { get; set; }
        public string Reason { get; set; }
        public string BuildingnName { get; set; }
    }
}

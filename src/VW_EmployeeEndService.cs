/*
 * Holds one end-of-service row; LastDateWorks and StopSalaryDates are strings, not dates, and
 * Status is a Nullable<int> code.
 */
namespace BelvaVio.Database
{
    using System;

    public class VW_EmployeeEndService
    {
        public int ID { get; set; }
        public Nullable<int> EmployeeID { get; set; }
        public string EndServiceName { get; set; }
        public string Reason { get; set; }
        public Nullable<int> Status { get; set; }
        public string LastDateWorks { get; set; }
        public string StopSalaryDates { get; set; }
        public string EmployeeNumber { get; set; }
        public string FullName { get; set; }
    }
}

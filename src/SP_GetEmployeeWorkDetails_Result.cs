/*
 * Carries one row keyed by PME_ID, the same name as the key of ProjectMonitorEmployee. The row
 * holds project, employee and start date values plus number, name and category text.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class SP_GetEmployeeWorkDetails_Result
    {
        public int PME_ID { get; set; }
        public Nullable<int> ProjectMonitorID { get; set; }
        public Nullable<int> EmployeeID { get; set; }
        public Nullable<System.DateTime> StartDate { get; set; }
        public string EmployeeNumber { get; set; }
        public string FullName { get; set; }
        public string CategoryName { get; set; }
    }
}

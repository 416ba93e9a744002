/*
 * Carries one row of an employee on a project with a start date, a category and a nullable
 * attStatus flag. The field names are shared with ProjectMonitorEmployee.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class SP_GetEmployeeTimeSheet_Result
    {
        public int ProjectMonitorID { get; set; }
        public Nullable<int> EmployeeID { get; set; }
        public string EmployeeNumber { get; set; }
        public string FullName { get; set; }
        public Nullable<System.DateTime> StartDate { get; set; }
        public string CategoryName { get; set; }
        public Nullable<bool> attStatus { get; set; }
    }
}

namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// Work day of an employee on a project, written by SP_EmployeeWorkData.
    /// </summary>
    public class EmployeeTimeSheet
    {
        public int ID { get; set; }
        public Nullable<int> EmployeeID { get; set; }
        public Nullable<int> ProjectMonitorID { get; set; }
        public Nullable<System.DateTime> WorkDate { get; set; }
    }
}

namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// End of service of one employee, with its type, reason and dates.
    /// </summary>
    public class Employee_EndService
    {
        public int ID { get; set; }
        public Nullable<int> EmployeeID { get; set; }
        public Nullable<int> EndServiceID { get; set; }
        public string Reason { get; set; }
        public Nullable<int> Status { get; set; }
        public Nullable<System.DateTime> LastDateWork { get; set; }
        public Nullable<System.DateTime> StopSalaryDate { get; set; }
    }
}

namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// One employee's presence on the day of an attendance master row.
    /// </summary>
    public class EmployeeAttendanceDetail
    {
        public int ID { get; set; }
        public Nullable<int> AttendanceMasterID { get; set; }
        public Nullable<int> EmployeeID { get; set; }
        public Nullable<bool> IsPresent { get; set; }
    }
}

namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// Attendance header for one day of a project.
    /// </summary>
    public class EmployeeAttendanceMaster
    {
        public int ID { get; set; }
        public Nullable<System.DateTime> AttendanceDate { get; set; }
        public Nullable<int> ProjectMonitorID { get; set; }
    }
}

namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// Attendance report row per employee and period, written by GET_ATTENDANCEREPORT.
    /// </summary>
    public class EmployeeAttendance
    {
        public int ID { get; set; }
        public Nullable<int> EmployeeID { get; set; }
        public Nullable<System.DateTime> StartDate { get; set; }
        public Nullable<System.DateTime> EndDate { get; set; }
        public Nullable<int> PresentDays { get; set; }
        public Nullable<int> AbsentDays { get; set; }
    }
}

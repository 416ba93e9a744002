namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// Overtime of one employee on one day of a month, written by SP_AddEmployee_OT.
    /// </summary>
    public class EmployeeOverTimeRegistration
    {
        public int ID { get; set; }
        public string EmpNo { get; set; }
        public string RegBy { get; set; }
        public string MonthName { get; set; }
        public Nullable<int> YearName { get; set; }
        public Nullable<int> DayNo { get; set; }
        public string OTHours { get; set; }
        public string Bonus { get; set; }
    }
}

/*
 * Carries one row per date with a nullable day number, a total employee count, and local and
 * overseas counts.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class SP_MonthEmployee_Result
    {
        public Nullable<System.DateTime> Dates { get; set; }
        public Nullable<int> Day { get; set; }
        public int TotalEmployee { get; set; }
        public Nullable<int> LocalEmployee { get; set; }
        public Nullable<int> OverseasEmployee { get; set; }
    }
}

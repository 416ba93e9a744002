/*
 * Carries one row of dashboard counts. ProjectMonitor is a plain int and every other count is
 * nullable, so a null count needs a default, such as GetValueOrDefault() giving 0.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class SP_HomeDashboard_Result
    {
        public int ProjectMonitor { get; set; }
        public Nullable<int> ActiveEmployees { get; set; }
        public Nullable<int> InActiveEmployees { get; set; }
        public Nullable<int> LocalEmployees { get; set; }
        public Nullable<int> OverseasEmployees { get; set; }
        public Nullable<int> PerminentEmployees { get; set; }
        public Nullable<int> UserAccess { get; set; }
    }
}

/*
 * Carries one row per project category that pairs a required Quantity with a nullable
 * AssignedEmployees count. A null count must be handled before comparing, as in Quantity 5 against
 * 3 assigned.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class SP_GetCouuntProjectEmployees_Result
    {
        public int ProjectMonitorID { get; set; }
        public int Quantity { get; set; }
        public Nullable<int> Category { get; set; }
        public string CategoryName { get; set; }
        public Nullable<int> AssignedEmployees { get; set; }
        public string EmployeementTypeName { get; set; }
    }
}

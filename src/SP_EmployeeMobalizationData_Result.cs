/*
 * Carries one result row of an employee with category, employment type, agency, project and
 * mobilization fields.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class SP_EmployeeMobalizationData_Result
    {
        /// <summary>
        /// EmployeeID is nullable here, unlike in SP_EmployeeAvailablity_Result, so a row can
        /// arrive without an employee ID.
        /// </summary>
        public Nullable<int> EmployeeID { get; set; }
        public string EmployeeNumber { get; set; }
        public string FullName { get; set; }
        public string CategoryName { get; set; }
        public int CategoryID { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public int EmployeementTypeID { get; set; }
        public string EmployeementTypeName { get; set; }
        /// <summary>
        /// MobilizationDates is a single string, so any dates in it arrive as text.
        /// </summary>
        public string MobilizationDates { get; set; }
        public Nullable<bool> Status { get; set; }
        public string AgencyName { get; set; }
        public string ProjectName { get; set; }
        public Nullable<int> ProjectMonitorID { get; set; }
    }
}

/*
 * Carries one result row that joins an employee's number, name and active flag with agency,
 * category, employment type, client and project fields.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class SP_GetEmployeeDetails_Result
    {
        public int EmployeeID { get; set; }
        public string EmployeeNumber { get; set; }
        public string FullName { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public string AgencyName { get; set; }
        public string CategoryName { get; set; }
        public string EmployeementTypeName { get; set; }
        public string ClientName { get; set; }
        /// <summary>
        /// The project fields are nullable or text, so an employee row can come back with no
        /// project.
        /// </summary>
        public Nullable<int> ProjectMonitorID { get; set; }
        public string PurchaseOrderNumber { get; set; }
        public Nullable<int> CustomerID { get; set; }
    }
}

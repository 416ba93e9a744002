/*
 * Holds one employee row that joins identity fields with agency, category, employment type and
 * client text, plus ProjectMonitorID, PurchaseOrderNumber and CustomerID. Both of those ID fields
 * are nullable, so an employee row can lack them.
 */
namespace BelvaVio.Database
{
    using System;

    public class VW_EmployeeInformation1
    {
        public int EmployeeID { get; set; }
        public string EmployeeNumber { get; set; }
        public string FullName { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public string AgencyName { get; set; }
        public string CategoryName { get; set; }
        public string EmployeementTypeName { get; set; }
        public string ClientName { get; set; }
        public Nullable<int> ProjectMonitorID { get; set; }
        public string PurchaseOrderNumber { get; set; }
        public Nullable<int> CustomerID { get; set; }
    }
}

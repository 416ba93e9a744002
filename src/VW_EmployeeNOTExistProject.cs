/*
 * Holds one employee row with ProjectMonitor as a string, unlike the Nullable<int>
 * ProjectMonitorID in VW_EmployeeInformation1; CategoryID and EmployeementTypeID may be null.
 */
namespace BelvaVio.Database
{
    using System;

    public class VW_EmployeeNOTExistProject
    {
        public int EmployeeID { get; set; }
        public string EmployeeNumber { get; set; }
        public string FullName { get; set; }
        public string EmployeementTypeName { get; set; }
        public string CategoryName { get; set; }
        public string ProjectMonitor { get; set; }
        public Nullable<int> CategoryID { get; set; }
        public Nullable<int> EmployeementTypeID { get; set; }
        public string AgencyName { get; set; }
    }
}

/*
 * Holds one employee row with category, client, agency and employment type text.
 * EmployeementTypeID is a non-nullable int that reads 0 until set, while ProjectMonitorID and
 * Status may be null. SubmitedDocs is a single string.
 */
namespace BelvaVio.Database
{
    using System;

    public class VW_ApplicantPPEKitDetails
    {
        public int EmployeeID { get; set; }
        public string FullName { get; set; }
        public string EmployeeNumber { get; set; }
        public string CategoryName { get; set; }
        public string ClientName { get; set; }
        public Nullable<int> ProjectMonitorID { get; set; }
        public string EmployeementTypeName { get; set; }
        public int EmployeementTypeID { get; set; }
        public string AgencyName { get; set; }
        public Nullable<int> Status { get; set; }
        public string SubmitedDocs { get; set; }
    }
}

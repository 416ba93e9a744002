/*
 * Holds one employee document row: a Nullable<int> DocumentTypeID beside its DocumentTypeName
 * text, and a DocumentPath string, along with employee name, category, employment type and agency
 * text.
 */
namespace BelvaVio.Database
{
    using System;

    public class VW_EmployeeDocumentData
    {
        public int ID { get; set; }
        public Nullable<int> EmployeeID { get; set; }
        public Nullable<int> DocumentTypeID { get; set; }
        public string DocumentTypeName { get; set; }
        public string DocumentPath { get; set; }
        public string EmployeeNumber { get; set; }
        public string FullName { get; set; }
        public string CategoryName { get; set; }
        public string EmployeementTypeName { get; set; }
        public string AgencyName { get; set; }
    }
}

/*
 * Holds one applicant row in which CategoryID, SupplierID, Nationality and Religion are
 * Nullable<int> codes, each paired with a text field: CategoryName, SupplierName, NationalityName
 * and ReligionName. Only ApplicantID is non-nullable, and it reads 0 until set.
 */
namespace BelvaVio.Database
{
    using System;

    public class SP_View_ApplicantDetails_Result
    {
        public int ApplicantID { get; set; }
        public Nullable<int> EmployeementTypeID { get; set; }
        public string FullName { get; set; }
        public string IqumaID { get; set; }
        public Nullable<int> CategoryID { get; set; }
        public Nullable<int> SupplierID { get; set; }
        /// <summary>
        /// DOB is a Nullable&lt;DateTime&gt;, so an unknown birth date stays null.
        /// </summary>
        public Nullable<System.DateTime> DOB { get; set; }
        public Nullable<int> Nationality { get; set; }
        public Nullable<int> Religion { get; set; }
        public Nullable<int> Status { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public string CategoryName { get; set; }
        public string SupplierName { get; set; }
        public string NationalityName { get; set; }
        public string ReligionName { get; set; }
    }
}

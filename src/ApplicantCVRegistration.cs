/*
 * Holds one applicant's record as plain properties: name parts, identity and passport numbers,
 * personal codes, current and expected job and pay, contact details and audit stamps. Every
 * property except ApplicantID is nullable or a reference type, so null means not given and callers
 * must check before use. Documents are kept as path strings, not file contents.
 */
namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// Applicant registration, keyed by ApplicantID; older procedures call the same ID
    /// CandRegisterNo. Code fields hold SYSCODESD references.
    /// </summary>
    public class ApplicantCVRegistration
    {
        public int ApplicantID { get; set; }
        public Nullable<int> EmployeementTypeID { get; set; }
        /// <summary>
        /// FullName is stored beside FirstName, MiddleName and LastName; nothing here keeps them in
        /// step, so changing one leaves the others as they were.
        /// </summary>
        public string FullName { get; set; }
        public string IqumaID { get; set; }
        public Nullable<int> CategoryID { get; set; }
        public Nullable<int> SupplierID { get; set; }
        public Nullable<int> AgencyID { get; set; }
        public Nullable<System.DateTime> DOB { get; set; }
        public Nullable<int> Nationality { get; set; }
        public Nullable<int> Religion { get; set; }
        public Nullable<int> Status { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public Nullable<int> Gender { get; set; }
        public Nullable<int> MaritalStatus { get; set; }
        public string Experience { get; set; }
        public string CurrentCompany { get; set; }
        public string CurrentPosition { get; set; }
        /// <summary>
        /// Each salary is read with its own currency field; comparing CurrentSalary with
        /// ExpectedSalary means something only when both currency IDs match.
        /// </summary>
        public Nullable<decimal> CurrentSalary { get; set; }
        public Nullable<int> CurrentSalCurrency { get; set; }
        public string AppliedPosition { get; set; }
        public Nullable<decimal> ExpectedSalary { get; set; }
        public Nullable<int> ExpectSalCurrency { get; set; }
        public string CV_FilePath { get; set; }
        public string Candi_Photo { get; set; }
        public string PassportNo { get; set; }
        public string Passport_FilePath { get; set; }
        public string MobileNumber { get; set; }
        public string Email { get; set; }
        public string AlternativePhNumb { get; set; }
        public string NoticePeriod { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    }
}

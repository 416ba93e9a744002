/*
 * Carries one candidate record as a flat set of public read-write properties with no logic, so
 * values are kept exactly as assigned. Only CandRegisterNo is a non-nullable int, and it reads 0
 * until set. Coded fields such as Gender, Religion, Nationality and the two currency fields are
 * Nullable<int> numbers, and NationalityName sits beside Nationality as its text form.
 */
namespace BelvaVio.Database
{
    using System;

    public class SP_ViewCandidateRegister_Result
    {
        public int CandRegisterNo { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public Nullable<int> Gender { get; set; }
        public Nullable<int> MaritalStatus { get; set; }
        public Nullable<int> Nationality { get; set; }
        public Nullable<int> Religion { get; set; }
        public string Experience { get; set; }
        public string CurrentCompany { get; set; }
        public string CurrentPosition { get; set; }
        /// <summary>
        /// Salary amounts are Nullable&lt;decimal&gt;, so a missing salary stays null and is not
        /// confused with a real 0.
        /// </summary>
        public Nullable<decimal> CurrentSalary { get; set; }
        public Nullable<int> CurrentSalCurrency { get; set; }
        public string AppliedPosition { get; set; }
        public Nullable<decimal> ExpectedSalary { get; set; }
        public Nullable<int> ExpectSalCurrency { get; set; }
        /// <summary>
        /// These file and photo fields are plain strings, not file contents.
        /// </summary>
        public string CV_FilePath { get; set; }
        public string Candi_Photo { get; set; }
        public string PassportNo { get; set; }
        public string Passport_FilePath { get; set; }
        public string MobileNumber { get; set; }
        public string Email { get; set; }
        public string AlternativePhNumb { get; set; }
        public Nullable<int> Status { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public string NoticePeriod { get; set; }
        public string NationalityName { get; set; }
    }
}

/*
 * Holds one onboarding row per applicant; EmployeeOnBoarding is a Nullable<bool> flag and
 * JoiningDate is a string, not a date. EmployeeNumber and OfferLetterNo are text and may be null.
 */
namespace BelvaVio.Database
{
    using System;

    public class VW_EmployeeOnBoarding
    {
        public int ApplicantID { get; set; }
        public string FullName { get; set; }
        public string IqumaID { get; set; }
        public string CategoryName { get; set; }
        public string SupplierName { get; set; }
        public string ClientName { get; set; }
        public Nullable<bool> EmployeeOnBoarding { get; set; }
        public Nullable<int> Status { get; set; }
        public string JoiningDate { get; set; }
        public string OfferLetterNo { get; set; }
        public string EmployeeNumber { get; set; }
        public Nullable<int> ProjectMonitorID { get; set; }
    }
}

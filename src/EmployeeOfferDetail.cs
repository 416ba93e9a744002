/*
 * Holds one job offer to an applicant as plain properties: salary figures, offer and expiry dates,
 * status codes, a letter file field, audit and approval stamps; no member computes or checks
 * anything.
 */
namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// Job offer made to an applicant.
    /// </summary>
    public class EmployeeOfferDetail
    {
        public int ID { get; set; }
        public Nullable<int> ApplicantID { get; set; }
        public string OfferLetterNo { get; set; }
        public Nullable<int> WorkLocation { get; set; }
        public Nullable<int> LeaveCycle { get; set; }
        public Nullable<System.DateTime> OfferDate { get; set; }
        public Nullable<System.DateTime> OfferExpireDate { get; set; }
        public Nullable<decimal> BasicSalary { get; set; }
        public Nullable<decimal> TotalAllowance { get; set; }
        /// <summary>
        /// TotalSalary is stored, not derived here, so changing BasicSalary or TotalAllowance
        /// leaves it unchanged until a caller sets it.
        /// </summary>
        public Nullable<decimal> TotalSalary { get; set; }
        public Nullable<int> OfferStatus { get; set; }
        public string NoticePeriod { get; set; }
        public string Remarks { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public string OfferLetterFile { get; set; }
        public string ApprovalBy { get; set; }
        public Nullable<System.DateTime> ApprovalDate { get; set; }
    }
}

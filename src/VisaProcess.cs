/*
 * Holds one visa row for an applicant: type, number, country, amount and visa expiry, plus
 * passport number and expiry, ECRNumber and created and modified fields. DateofBirth is its own
 * Nullable<DateTime> field here.
 */
namespace BelvaVio.Database
{
    using System;

    public class VisaProcess
    {
        public int ID { get; set; }
        public Nullable<int> ApplicantID { get; set; }
        public Nullable<System.DateTime> DateofBirth { get; set; }
        public string VisaType { get; set; }
        public string VisaNumber { get; set; }
        public string Country { get; set; }
        public Nullable<decimal> VisaAmount { get; set; }
        public Nullable<System.DateTime> VisaExpiredDate { get; set; }
        public string PassportNumber { get; set; }
        public Nullable<System.DateTime> PassportExpiredDate { get; set; }
        public string ECRNumber { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedOn { get; set; }
    }
}

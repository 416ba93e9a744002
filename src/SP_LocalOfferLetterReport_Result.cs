/*
 * Carries one row with an applicant's name, status, offer letter number, joining date and a
 * nullable employee ID.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class SP_LocalOfferLetterReport_Result
    {
        public int ApplicantID { get; set; }
        public string FullName { get; set; }
        public Nullable<int> Status { get; set; }
        public string OfferLetterNo { get; set; }
        public Nullable<System.DateTime> JoiningDate { get; set; }
        public Nullable<int> EmployeeID { get; set; }
    }
}

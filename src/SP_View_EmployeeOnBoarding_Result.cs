/*
 * Gathers an applicant's progress into one flat row: offer, medical and visa states as
 * Nullable<int> codes, offer number and total salary, ticket and arrival data, and two
 * Nullable<bool> flags for accommodation and airport transport. Every field but ApplicantID is
 * nullable or a string, so any stage without a value can stay null.
 */
namespace BelvaVio.Database
{
    using System;

    public class SP_View_EmployeeOnBoarding_Result
    {
        public int ApplicantID { get; set; }
        public string FullName { get; set; }
        public string CategoryName { get; set; }
        public string OfferLetterNo { get; set; }
        public Nullable<decimal> TotalSalary { get; set; }
        public Nullable<int> OfferStatus { get; set; }
        public Nullable<int> MedicalStatus { get; set; }
        public string VisaNumber { get; set; }
        public string VisaAgencyName { get; set; }
        public Nullable<int> VisaStatus { get; set; }
        public string TicketNumber { get; set; }
        public Nullable<System.DateTime> ArrivalDate { get; set; }
        public string AirlinesName { get; set; }
        public string AgencyName { get; set; }
        public Nullable<bool> AccomodationRequired { get; set; }
        public Nullable<bool> AirportTransportRequired { get; set; }
    }
}

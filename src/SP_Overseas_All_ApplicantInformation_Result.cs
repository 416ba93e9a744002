/*
 * Carries one wide row that tracks an overseas applicant through interview, offer, medical, visa,
 * travel, accommodation, joining and project fields.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class SP_Overseas_All_ApplicantInformation_Result
    {
        /// <summary>
        /// ApplicantID and ProjectMonitorID are plain ints here, while the local applicant row
        /// makes both nullable, so a missing value here reads as 0.
        /// </summary>
        public int ApplicantID { get; set; }
        public string FullName { get; set; }
        public string IqumaID { get; set; }
        public string CategoryName { get; set; }
        public string EmployeementTypeName { get; set; }
        public string AgencyName { get; set; }
        public string InterviewStatusName { get; set; }
        /// <summary>
        /// Date-like fields here, such as InterviewDate, OfferDate and JoiningDate, are strings and
        /// need parsing before any comparison.
        /// </summary>
        public string InterviewDate { get; set; }
        public string InterviewTakenBy { get; set; }
        public string OfferLetterNo { get; set; }
        /// <summary>
        /// OfferStatus and EmployeeID are the only nullable ints in this row; a null OfferStatus
        /// differs from a status of 0.
        /// </summary>
        public Nullable<int> OfferStatus { get; set; }
        public string OfferDate { get; set; }
        public string MedicalStatusName { get; set; }
        public string VisaNumber { get; set; }
        public string VisaType { get; set; }
        public string TicketNumber { get; set; }
        public string AirlinesName { get; set; }
        public string FromLocation { get; set; }
        public string ToLocation { get; set; }
        public string AirportTransport { get; set; }
        public string Accomodation { get; set; }
        public string AccomodationTypeName { get; set; }
        public string JoiningDate { get; set; }
        public Nullable<int> EmployeeID { get; set; }
        public string EmployeeNumber { get; set; }
        public int ProjectMonitorID { get; set; }
        public string ProjectName { get; set; }
        public string ClientName { get; set; }
    }
}

/*
 * Holds one applicant interview row keyed by ApplicantID; the separate ID is a Nullable<int>, so a
 * row can carry an applicant with no interview ID. InterviewDates is a string, not a date, and
 * InterviewAvailablity is a Nullable<bool>.
 */
namespace BelvaVio.Database
{
    using System;

    public class VW_Applicant_IneterviewPlan
    {
        public int ApplicantID { get; set; }
        public string FullName { get; set; }
        public string IqumaID { get; set; }
        public string CategoryName { get; set; }
        public string AgencyName { get; set; }
        public string ClientName { get; set; }
        public Nullable<int> ProjectMonitorID { get; set; }
        public string InterviewTypeName { get; set; }
        public Nullable<bool> InterviewAvailablity { get; set; }
        public Nullable<int> Status { get; set; }
        public Nullable<int> ID { get; set; }
        public string InterviewTakenBy { get; set; }
        public string InterviewDates { get; set; }
        public Nullable<int> EmployeementTypeID { get; set; }
        public string EmployeementTypeName { get; set; }
        public string InterviewLocation { get; set; }
    }
}

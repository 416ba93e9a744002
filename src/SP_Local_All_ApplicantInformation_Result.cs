/*
 * Carries one wide row that tracks a local applicant through interview, safety orientation, plant
 * ID, joining, offer letter, employee number, supplier, project, client, document, kit and
 * selection fields. Every value is either a string or a nullable int.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class SP_Local_All_ApplicantInformation_Result
    {
        public Nullable<int> ApplicantID { get; set; }
        public string FullName { get; set; }
        public string IqumaID { get; set; }
        public string CategoryName { get; set; }
        public string EmployeementTypeName { get; set; }
        public string InterviewStatusName { get; set; }
        /// <summary>
        /// Date-like values such as InterviewDate, SafetyOrientationDates and JoiningDate arrive as
        /// strings, so date arithmetic needs parsing first, for example with DateTime.Parse.
        /// </summary>
        public string InterviewDate { get; set; }
        public string InterviewTakenBy { get; set; }
        public string InterviewTypeName { get; set; }
        public string SafetyOrientationDates { get; set; }
        public string SaftyOrientationStatusName { get; set; }
        public string PlantIDName { get; set; }
        public string JoiningDate { get; set; }
        public string OfferLetterNo { get; set; }
        public Nullable<int> EmployeeID { get; set; }
        public string EmployeeNumber { get; set; }
        public string SupplierName { get; set; }
        public Nullable<int> ProjectMonitorID { get; set; }
        public string ProjectName { get; set; }
        public string ClientName { get; set; }
        /// <summary>
        /// Two separate document fields exist, and nothing here ties SubmitedDocuments to
        /// SubmitedDocs.
        /// </summary>
        public string SubmitedDocuments { get; set; }
        public string SubmitedDocs { get; set; }
        public string PPEKit { get; set; }
        public string SelectionStatus { get; set; }
    }
}

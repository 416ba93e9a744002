/*
 * Carries one row of overseas recruitment counts: applicants, interviews, offers, medical fit and
 * unfit, visa, ticket and on-board totals.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class SP_Overseas_Dashboard_Result
    {
        public int TotalApplicants { get; set; }
        /// <summary>
        /// These two counts keep the same names as in SP_Local_Dashboard_Result, so code that reads
        /// either type by name sees matching fields.
        /// </summary>
        public Nullable<int> TotalPendingLocalApplicants { get; set; }
        public Nullable<int> TotalSelectedLocalApplicants { get; set; }
        public Nullable<int> PendingInterviews { get; set; }
        public Nullable<int> SelectedInterviews { get; set; }
        public Nullable<int> Pendingoffer { get; set; }
        public Nullable<int> Selectoffer { get; set; }
        public Nullable<int> MedicalFIT { get; set; }
        public Nullable<int> MedicalUNFIT { get; set; }
        public Nullable<int> VisaProcess { get; set; }
        public Nullable<int> TravelTicket { get; set; }
        public Nullable<int> EmpOnBoard { get; set; }
    }
}

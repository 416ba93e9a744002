/*
 * Holds a pre-interview record. It repeats most InterviewPlan fields and adds ClientID, but has no
 * time, feedback, availability or approval fields.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class PreInterview
    {
        public int ID { get; set; }
        public Nullable<int> ApplicantID { get; set; }
        public Nullable<int> InterviewType { get; set; }
        public string InterviewTakenBy { get; set; }
        public Nullable<int> ClientID { get; set; }
        public Nullable<System.DateTime> InterviewDate { get; set; }
        /// <summary>
        /// An int code with no mapping shown here; null means no status was set, which differs from
        /// 0.
        /// </summary>
        public Nullable<int> Status { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public string InterviewLocation { get; set; }
        public Nullable<int> ProjectMonitorID { get; set; }
    }
}

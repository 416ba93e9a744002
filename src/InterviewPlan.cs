/*
 * Holds one interview record as settable properties with no logic of its own. Every field except
 * ID is nullable or a string, so any value can be absent and callers must check HasValue or null
 * before reading it.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class InterviewPlan
    {
        public int ID { get; set; }
        public Nullable<int> ApplicantID { get; set; }
        public Nullable<int> InterviewType { get; set; }
        public string InterviewTakenBy { get; set; }
        public Nullable<System.DateTime> InterviewDate { get; set; }
        /// <summary>
        /// The time is kept apart from InterviewDate. A full moment is InterviewDate.Value.Date
        /// plus this TimeSpan, so a span of 14:30 gives half past two on that day.
        /// </summary>
        public Nullable<System.TimeSpan> InterviewTime { get; set; }
        public Nullable<int> Status { get; set; }
        public string Feedback { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public string ApprovalInterviewStatusBy { get; set; }
        public Nullable<System.DateTime> ApprovalInterviewStatusDate { get; set; }
        public Nullable<bool> InterviewAvailablity { get; set; }
        public string InterviewLocation { get; set; }
        public Nullable<int> ProjectMonitorID { get; set; }
    }
}

/*
 * Holds one interview plan row for a candidate, pairing coded fields such as InterviewType with
 * text such as InterviewTypeName and CandidateName. Every field except ID is nullable or a string.
 */
namespace BelvaVio.Database
{
    using System;

    public class SP_ViewInterViewPlanDetails_Result
    {
        public int ID { get; set; }
        public Nullable<int> CandRegisterNo { get; set; }
        public Nullable<int> InterviewType { get; set; }
        public string InterviewTakenBy { get; set; }
        /// <summary>
        /// Date and time of day are kept apart, a Nullable&lt;DateTime&gt; here and a
        /// Nullable&lt;TimeSpan&gt; next, so a reader must combine them for one moment.
        /// </summary>
        public Nullable<System.DateTime> InterviewDate { get; set; }
        public Nullable<System.TimeSpan> InterviewTime { get; set; }
        public Nullable<int> Status { get; set; }
        public Nullable<int> InterviewStatus { get; set; }
        public string Feedback { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public string InterviewTypeName { get; set; }
        public string CandidateName { get; set; }
    }
}

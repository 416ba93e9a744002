/*
 * Holds one training request row: course code, date, length, fee and status, plus who requested,
 * created and approved it, with timestamps for creation and approval. All fields but ID are
 * nullable or strings.
 */
namespace BelvaVio.Database
{
    using System;

    public class TrainingRequest
    {
        public int ID { get; set; }
        public string EmployeeNo { get; set; }
        public string CourseCODE { get; set; }
        public Nullable<System.DateTime> DateofCourse { get; set; }
        public Nullable<int> NoofDays { get; set; }
        /// <summary>
        /// TrainingCenterName is a Nullable&lt;int&gt;, not text.
        /// </summary>
        public Nullable<int> TrainingCenterName { get; set; }
        public Nullable<decimal> CourseFee { get; set; }
        public Nullable<int> StatusID { get; set; }
        public string RequestedBy { get; set; }
        public string ResonforCourse { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedOn { get; set; }
        public string ApprovedBy { get; set; }
        public Nullable<System.DateTime> ApprovedOn { get; set; }
        public Nullable<int> CourseEvaluation { get; set; }
    }
}

namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// Safety orientation of an applicant on a date, with its stage status.
    /// </summary>
    public class ApplicantSafetyOrientation
    {
        public int ID { get; set; }
        public Nullable<int> ApplicantID { get; set; }
        public Nullable<System.DateTime> OrientationDate { get; set; }
        public Nullable<int> Status { get; set; }
    }
}

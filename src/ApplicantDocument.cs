namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// A document of one type submitted by an applicant.
    /// </summary>
    public class ApplicantDocument
    {
        public int ID { get; set; }
        public Nullable<int> ApplicantID { get; set; }
        public Nullable<int> DocumentTypeID { get; set; }
    }
}

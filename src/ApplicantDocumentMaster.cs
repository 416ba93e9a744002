namespace BelvaVio.Database
{
    /// <summary>
    /// Applicant document master row.
    /// </summary>
    public class ApplicantDocumentMaster
    {
        public int ID { get; set; }
    }
}

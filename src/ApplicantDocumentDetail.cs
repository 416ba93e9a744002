namespace BelvaVio.Database
{
    /// <summary>
    /// Applicant document detail row.
    /// </summary>
    public class ApplicantDocumentDetail
    {
        public int ID { get; set; }
    }
}

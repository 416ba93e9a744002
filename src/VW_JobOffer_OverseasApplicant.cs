namespace BelvaVio.Database
{
    /// <summary>
    /// Overseas applicants selected at interview, due a job offer.
    /// </summary>
    public class VW_JobOffer_OverseasApplicant
    {
        public int ApplicantID { get; set; }
    }
}

namespace BelvaVio.Database
{
    /// <summary>
    /// Overseas applicants whose offer is accepted, due a visa medical.
    /// </summary>
    public class VW_VisaMedical_OverseasApplicant
    {
        public int ApplicantID { get; set; }
    }
}

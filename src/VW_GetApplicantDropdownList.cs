namespace BelvaVio.Database
{
    /// <summary>
    /// Applicants for selection lists.
    /// </summary>
    public class VW_GetApplicantDropdownList
    {
        public int ApplicantID { get; set; }
    }
}

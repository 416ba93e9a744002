namespace BelvaVio.Database
{
    /// <summary>
    /// Overseas applicants with a travel ticket, due the onboarding checklist.
    /// </summary>
    public class VW_OnBoardChecklist_Overseas
    {
        public int ApplicantID { get; set; }
    }
}

namespace BelvaVio.Database
{
    /// <summary>
    /// Overseas applicants that have been onboarded.
    /// </summary>
    public class VW_EmployeeOnBoarding_Overseas
    {
        public int ApplicantID { get; set; }
    }
}

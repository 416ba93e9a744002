namespace BelvaVio.Database
{
    /// <summary>
    /// Candidate allowance row.
    /// </summary>
    public class CandidateRegisterAllowance
    {
        public int ID { get; set; }
    }
}

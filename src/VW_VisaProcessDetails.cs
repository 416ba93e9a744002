namespace BelvaVio.Database
{
    /// <summary>
    /// Visa processes.
    /// </summary>
    public class VW_VisaProcessDetails
    {
        public int ID { get; set; }
    }
}

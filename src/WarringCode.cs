namespace BelvaVio.Database
{
    /// <summary>
    /// Warning code row.
    /// </summary>
    public class WarringCode
    {
        public int ID { get; set; }
    }
}

namespace BelvaVio.Database
{
    /// <summary>
    /// Warning letter row.
    /// </summary>
    public class WarringLetter
    {
        public int ID { get; set; }
    }
}

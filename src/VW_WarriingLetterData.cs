namespace BelvaVio.Database
{
    /// <summary>
    /// Warning letters.
    /// </summary>
    public class VW_WarriingLetterData
    {
        public int ID { get; set; }
    }
}

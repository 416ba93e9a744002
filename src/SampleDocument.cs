namespace BelvaVio.Database
{
    /// <summary>
    /// Sample document row.
    /// </summary>
    public class SampleDocument
    {
        public int ID { get; set; }
    }
}

namespace BelvaVio.Database
{
    /// <summary>
    /// Training center row.
    /// </summary>
    public class TrainingCenter
    {
        public int ID { get; set; }
    }
}

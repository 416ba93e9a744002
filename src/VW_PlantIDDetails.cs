namespace BelvaVio.Database
{
    /// <summary>
    /// Plant IDs of applicants.
    /// </summary>
    public class VW_PlantIDDetails
    {
        public int ID { get; set; }
    }
}

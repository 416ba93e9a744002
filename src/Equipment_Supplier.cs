namespace BelvaVio.Database
{
    /// <summary>
    /// Equipment supplier row.
    /// </summary>
    public class Equipment_Supplier
    {
        public int ID { get; set; }
    }
}

namespace BelvaVio.Database
{
    /// <summary>
    /// Accommodation building; the name column is spelt BuildingnName.
    /// </summary>
    public class Building
    {
        public int BuildingID { get; set; }
        public string BuildingnName { get; set; }
        public string Address { get; set; }
    }
}

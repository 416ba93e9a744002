namespace BelvaVio.Database
{
    /// <summary>
    /// Lookup of locations; projects hold the ID as text.
    /// </summary>
    public class Location
    {
        public int LocationID { get; set; }
        public string LocationName { get; set; }
    }
}

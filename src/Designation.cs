namespace BelvaVio.Database
{
    /// <summary>
    /// Designation lookup.
    /// </summary>
    public class Designation
    {
        public int DesignationID { get; set; }
    }
}

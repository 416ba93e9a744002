namespace BelvaVio.Database
{
    /// <summary>
    /// Project row.
    /// </summary>
    public class Project
    {
        public int ProjectID { get; set; }
    }
}

namespace BelvaVio.Database
{
    /// <summary>
    /// Lookup of employee and applicant categories.
    /// </summary>
    public class Category
    {
        public int CategoryID { get; set; }
        public string CategoryName { get; set; }
    }
}

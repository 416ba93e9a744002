namespace BelvaVio.Database
{
    /// <summary>
    /// Employee benefit row.
    /// </summary>
    public class Emp_Benifits
    {
        public int ID { get; set; }
    }
}

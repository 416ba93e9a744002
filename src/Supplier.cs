namespace BelvaVio.Database
{
    /// <summary>
    /// Lookup of suppliers.
    /// </summary>
    public class Supplier
    {
        public int SupplierID { get; set; }
        public string SupplierName { get; set; }
    }
}

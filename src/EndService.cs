namespace BelvaVio.Database
{
    /// <summary>
    /// Lookup of end-of-service types.
    /// </summary>
    public class EndService
    {
        public int EndServiceID { get; set; }
        public string EndServiceName { get; set; }
    }
}

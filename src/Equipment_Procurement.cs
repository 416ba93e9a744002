namespace BelvaVio.Database
{
    /// <summary>
    /// Equipment procurement header.
    /// </summary>
    public class Equipment_Procurement
    {
        public int Equipment_ProcurementID { get; set; }
    }
}

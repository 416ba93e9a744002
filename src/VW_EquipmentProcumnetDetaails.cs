namespace BelvaVio.Database
{
    /// <summary>
    /// Equipment procurements.
    /// </summary>
    public class VW_EquipmentProcumnetDetaails
    {
        public int Equipment_ProcurementID { get; set; }
    }
}

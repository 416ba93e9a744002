namespace BelvaVio.Database
{
    /// <summary>
    /// Equipment needed by equipment monitors.
    /// </summary>
    public class VW_EquipmentProejctDetails
    {
        public int ID { get; set; }
    }
}

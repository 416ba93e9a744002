namespace BelvaVio.Database
{
    /// <summary>
    /// Equipment monitor item row.
    /// </summary>
    public class EquipmentMonitorItem
    {
        public int ID { get; set; }
    }
}

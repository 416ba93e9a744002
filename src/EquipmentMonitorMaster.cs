namespace BelvaVio.Database
{
    /// <summary>
    /// Equipment monitoring header.
    /// </summary>
    public class EquipmentMonitorMaster
    {
        public int EquipmentMonitorID { get; set; }
    }
}

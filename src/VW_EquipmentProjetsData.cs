namespace BelvaVio.Database
{
    /// <summary>
    /// Equipment monitors.
    /// </summary>
    public class VW_EquipmentProjetsData
    {
        public int EquipmentMonitorID { get; set; }
    }
}

namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// Equipment that an equipment monitor needs.
    /// </summary>
    public class EquipmentMonitorDetail
    {
        public int ID { get; set; }
        public Nullable<int> EquipmentMonitorID { get; set; }
        public Nullable<int> EquipmentID { get; set; }
    }
}

namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// An equipment item mobilized to an equipment monitor over a period.
    /// </summary>
    public class EquipmentItemMobalization
    {
        public int ID { get; set; }
        public Nullable<int> Equipment_ItemID { get; set; }
        public Nullable<int> EquipmentMonitorID { get; set; }
        public Nullable<System.DateTime> StartDate { get; set; }
        public Nullable<System.DateTime> EndDate { get; set; }
    }
}

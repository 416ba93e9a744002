namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// Equipment of one type and group.
    /// </summary>
    public class Equipment
    {
        public int EquipmentID { get; set; }
        public string EquipmentName { get; set; }
        public Nullable<int> EquipmentTypeID { get; set; }
        public string EquipmentGroup { get; set; }
    }
}

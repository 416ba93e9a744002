namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// One equipment item from a procurement; EuipmentOwner is an owner-type code.
    /// </summary>
    public class Equipment_ItemDetail
    {
        public int Equipment_ItemID { get; set; }
        public Nullable<int> EquipmentID { get; set; }
        public int Equipment_ProcurementID { get; set; }
        public string Capcity { get; set; }
        public string EquipmentDetail { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<int> EuipmentOwner { get; set; }
    }
}

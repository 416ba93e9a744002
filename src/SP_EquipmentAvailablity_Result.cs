/*
 * Carries one result row that describes an equipment item: its type, name, capacity text, detail,
 * active flag, owner, group, and procurement and monitor IDs.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class SP_EquipmentAvailablity_Result
    {
        public int Equipment_ItemID { get; set; }
        public string EquipmentTypeName { get; set; }
        public string EquipmentName { get; set; }
        public Nullable<int> EquipmentID { get; set; }
        public string Capcity { get; set; }
        public string EquipmentDetail { get; set; }
        public Nullable<bool> IsActive { get; set; }
        /// <summary>
        /// EuipmentOwner is a nullable int, while EuipmentOwnerType below is text; they are read as
        /// separate values.
        /// </summary>
        public Nullable<int> EuipmentOwner { get; set; }
        public int Equipment_ProcurementID { get; set; }
        public string EquipmentGroup { get; set; }
        public Nullable<int> EquipmentMonitorID { get; set; }
        public string EuipmentOwnerType { get; set; }
    }
}

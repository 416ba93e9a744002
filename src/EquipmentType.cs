namespace BelvaVio.Database
{
    /// <summary>
    /// Lookup of equipment types.
    /// </summary>
    public class EquipmentType
    {
        public int EquipmentTypeID { get; set; }
        public string EquipmentTypeName { get; set; }
    }
}

/*
 * Holds one item row; Item_Category and Item_UOM are Nullable<int> codes placed beside their text
 * forms Category and UOM, and status may be null.
 */
namespace BelvaVio.Database
{
    using System;

    public class SP_ViewItemMasterDetails_Result
    {
        public int ID { get; set; }
        public Nullable<int> Item_Category { get; set; }
        public string Category { get; set; }
        public string Item_Code { get; set; }
        public Nullable<int> Item_UOM { get; set; }
        public string UOM { get; set; }
        public string ItemDescription { get; set; }
        public Nullable<int> status { get; set; }
    }
}

namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// Item master row; category and unit are code IDs.
    /// </summary>
    public class ItemMaster
    {
        public int ID { get; set; }
        public Nullable<int> Item_Category { get; set; }
        public string Item_Code { get; set; }
        public Nullable<int> Item_UOM { get; set; }
        public string ItemDescription { get; set; }
        public Nullable<int> status { get; set; }
    }
}

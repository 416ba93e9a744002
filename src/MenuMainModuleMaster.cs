/*
 * Holds a top-level menu module: its code, display name, icon text and a nullable MenuSeries
 * number.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class MenuMainModuleMaster
    {
        public int ID { get; set; }
        public string MainModuleCode { get; set; }
        public string MainModuleName { get; set; }
        public Nullable<int> MenuSeries { get; set; }
        public string MenuIcon { get; set; }
    }
}

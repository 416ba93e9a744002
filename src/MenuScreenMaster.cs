/*
 * Links a MainModuleCode and a Module_Code to a Screen_Code. Here Screen_Code is nullable, unlike
 * the plain int in MenuScreen.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class MenuScreenMaster
    {
        public int ScreenMaster_ID { get; set; }
        public string MainModuleCode { get; set; }
        public string Module_Code { get; set; }
        public Nullable<int> Screen_Code { get; set; }
    }
}

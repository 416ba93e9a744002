/*
 * Holds a menu module row whose MainModuleCode shares its name with the code field in
 * MenuMainModuleMaster.
 */
namespace BelvaVio.Database
{
    public class MenuModuleMaster
    {
        public int ID { get; set; }
        public string MainModuleCode { get; set; }
        public string Module_Code { get; set; }
        public string Module_Name { get; set; }
    }
}

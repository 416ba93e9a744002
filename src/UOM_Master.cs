/*
 * Holds one UOM_Master row: an int ID with UOM_CODE and UOM strings.
 */
namespace BelvaVio.Database
{
    public class UOM_Master
    {
        public int ID { get; set; }
        public string UOM_CODE { get; set; }
        public string UOM { get; set; }
    }
}

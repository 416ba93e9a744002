namespace BelvaVio.Database
{
    /// <summary>
    /// Vehicle row.
    /// </summary>
    public class Vehicle
    {
        public int VehicleID { get; set; }
    }
}

/*
 * Row shape of a vehicle listing, keyed by VehicleID.
 */
namespace BelvaVio.Database
{
    /// <summary>
    /// Vehicles.
    /// </summary>
    public class VW_VehicleDetails
    {
        public int VehicleID { get; set; }
    }
}

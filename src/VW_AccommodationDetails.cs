/*
 * Holds one accommodation row; Status and IsActive are plain bools, so both read false until set.
 */
namespace BelvaVio.Database
{
    public class VW_AccommodationDetails
    {
        public int AccommodationID { get; set; }
        public string BuildingnName { get; set; }
        public string RoomCategory { get; set; }
        public string RoomNumber { get; set; }
        public bool Status { get; set; }
        public bool IsActive { get; set; }
    }
}

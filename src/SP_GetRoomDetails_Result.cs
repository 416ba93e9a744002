/*
 * Carries one row that pairs a room ID with its room number text.
 */
namespace BelvaVio.Database
{
    public class SP_GetRoomDetails_Result
    {
        public int RoomID { get; set; }
        public string RoomNumber { get; set; }
    }
}

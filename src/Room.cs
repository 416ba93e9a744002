namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// Room of a building, in a room category.
    /// </summary>
    public class Room
    {
        public int RoomID { get; set; }
        public Nullable<int> BuildingID { get; set; }
        public string RoomNumber { get; set; }
        public Nullable<int> RoomCategoryID { get; set; }
    }
}

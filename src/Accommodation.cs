namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// A flat or room place in a building; Status and IsActive are separate required flags.
    /// </summary>
    public class Accommodation
    {
        public int AccommodationID { get; set; }
        public Nullable<int> BuildingID { get; set; }
        public Nullable<int> RoomID { get; set; }
        public bool Status { get; set; }
        public bool IsActive { get; set; }
    }
}

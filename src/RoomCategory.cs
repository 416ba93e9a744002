/*
 * Describes a room category with a name, a nullable capacity and audit fields.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class RoomCategory
    {
        public int RoomCategoryID { get; set; }
        public string RoomCategory1 { get; set; }
        public Nullable<int> RoomCapacity { get; set; }
        /// <summary>
        /// Unlike the other classes here that carry audit fields, CreatedBy and ModifiedBy are
        /// nullable ints rather than strings.
        /// </summary>
        public Nullable<int> CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public Nullable<int> ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    }
}

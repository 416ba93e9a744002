namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// User of the system in a role.
    /// </summary>
    public class User
    {
        public int UserID { get; set; }
        public Nullable<int> UserRoleID { get; set; }
    }
}

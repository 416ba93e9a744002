namespace BelvaVio.Database
{
    /// <summary>
    /// User role lookup.
    /// </summary>
    public class UserRole
    {
        public int UserRoleID { get; set; }
    }
}

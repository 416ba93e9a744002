namespace BelvaVio.Database
{
    /// <summary>
    /// Users of the system.
    /// </summary>
    public class VW_UsersInformation
    {
        public int UserID { get; set; }
    }
}

namespace BelvaVio.Database
{
    /// <summary>
    /// Leave type lookup.
    /// </summary>
    public class LeaveTypeMaster
    {
        public int LeaveTypeID { get; set; }
    }
}

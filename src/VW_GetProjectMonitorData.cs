/*
 * Row shape of a project listing, keyed by ProjectMonitorID.
 */
namespace BelvaVio.Database
{
    /// <summary>
    /// Projects.
    /// </summary>
    public class VW_GetProjectMonitorData
    {
        public int ProjectMonitorID { get; set; }
    }
}

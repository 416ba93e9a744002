namespace BelvaVio.Database
{
    /// <summary>
    /// Transportation requests.
    /// </summary>
    public class VW_GetTransportationRequestMaster
    {
        public int RequestID { get; set; }
    }
}

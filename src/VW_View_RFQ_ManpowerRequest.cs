namespace BelvaVio.Database
{
    /// <summary>
    /// Requests for quotation sent to agencies.
    /// </summary>
    public class VW_View_RFQ_ManpowerRequest
    {
        public int RFQ_ManpowerRequestID { get; set; }
    }
}

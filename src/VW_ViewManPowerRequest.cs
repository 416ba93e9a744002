namespace BelvaVio.Database
{
    /// <summary>
    /// Manpower requests.
    /// </summary>
    public class VW_ViewManPowerRequest
    {
        public int ManpowerRequestID { get; set; }
    }
}

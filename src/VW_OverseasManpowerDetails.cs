namespace BelvaVio.Database
{
    /// <summary>
    /// Manpower requests of the Overseas employment type.
    /// </summary>
    public class VW_OverseasManpowerDetails
    {
        public int ManpowerRequestID { get; set; }
    }
}

namespace BelvaVio.Database
{
    /// <summary>
    /// Manpower requests of the Local employment type.
    /// </summary>
    public class VW_LocalManpowerDetails
    {
        public int ManpowerRequestID { get; set; }
    }
}

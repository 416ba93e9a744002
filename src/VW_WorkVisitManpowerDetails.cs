namespace BelvaVio.Database
{
    /// <summary>
    /// Manpower requests of the Work Visit employment type.
    /// </summary>
    public class VW_WorkVisitManpowerDetails
    {
        public int ManpowerRequestID { get; set; }
    }
}

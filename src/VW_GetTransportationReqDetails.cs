namespace BelvaVio.Database
{
    /// <summary>
    /// Employees of transportation requests.
    /// </summary>
    public class VW_GetTransportationReqDetails
    {
        public int ID { get; set; }
    }
}

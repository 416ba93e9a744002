namespace BelvaVio.Database
{
    /// <summary>
    /// Travel tickets.
    /// </summary>
    public class VW_TravelTicketProcess
    {
        public int ID { get; set; }
    }
}

namespace BelvaVio.Database
{
    /// <summary>
    /// Client of projects; projects refer to it by CustomerID.
    /// </summary>
    public class Client
    {
        public int ClientID { get; set; }
        public string ClientName { get; set; }
    }
}

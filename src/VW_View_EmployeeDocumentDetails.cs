namespace BelvaVio.Database
{
    /// <summary>
    /// Documents submitted by applicants.
    /// </summary>
    public class VW_View_EmployeeDocumentDetails
    {
        public int ID { get; set; }
    }
}

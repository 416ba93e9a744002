namespace BelvaVio.Database
{
    /// <summary>
    /// Visa medicals.
    /// </summary>
    public class VW_VisaMedicalTest
    {
        public int ID { get; set; }
    }
}

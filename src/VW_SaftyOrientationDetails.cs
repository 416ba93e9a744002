namespace BelvaVio.Database
{
    /// <summary>
    /// Safety orientations of applicants.
    /// </summary>
    public class VW_SaftyOrientationDetails
    {
        public int ID { get; set; }
    }
}

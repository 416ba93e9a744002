namespace BelvaVio.Database
{
    /// <summary>
    /// System setting row.
    /// </summary>
    public class ERPSystemSetting
    {
        public int ID { get; set; }
    }
}

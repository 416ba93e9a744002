namespace BelvaVio.Database
{
    /// <summary>
    /// Lookup of project types.
    /// </summary>
    public class ProjectType
    {
        public int ProjectTypeID { get; set; }
        public string ProjectTypeName { get; set; }
    }
}

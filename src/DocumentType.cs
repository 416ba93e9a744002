namespace BelvaVio.Database
{
    /// <summary>
    /// Lookup of document types.
    /// </summary>
    public class DocumentType
    {
        public int DocumentTypeID { get; set; }
        public string DocumentTypeName { get; set; }
    }
}

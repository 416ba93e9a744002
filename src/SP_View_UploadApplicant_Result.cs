/*
 * Holds only four text fields, the category, supplier, nationality and religion names, with no key
 * and no numeric codes.
 */
namespace BelvaVio.Database
{
    public class SP_View_UploadApplicant_Result
    {
        public string CategoryName { get; set; }
        public string SupplierName { get; set; }
        public string NationalityName { get; set; }
        public string ReligionName { get; set; }
    }
}

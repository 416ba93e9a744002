/*
 * Carries one row of four IDs: a required category ID and nullable supplier, nationality and
 * religion IDs.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class SP_GetUploadExcelData_Result
    {
        public int CategoryID { get; set; }
        public Nullable<int> SupplierID { get; set; }
        public Nullable<int> NationalityID { get; set; }
        public Nullable<int> ReligionID { get; set; }
    }
}

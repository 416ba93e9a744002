/*
 * Holds one employee bank row as strings only, with bank and branch each appearing twice, as
 * BankName and BankNameData and as BankBranch and BankBranchName.
 */
namespace BelvaVio.Database
{
    public class SP_ViewEmployeeBankDetails_Result
    {
        public int ID { get; set; }
        public string EmployeeNo { get; set; }
        public string BankName { get; set; }
        public string BankNameData { get; set; }
        public string BankBranch { get; set; }
        public string BankBranchName { get; set; }
        public string BankCode { get; set; }
        public string AccountNumber { get; set; }
    }
}

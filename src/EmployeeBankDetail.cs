namespace BelvaVio.Database
{
    /// <summary>
    /// Bank account of one employee; bank and branch hold code references as text.
    /// </summary>
    public class EmployeeBankDetail
    {
        public int ID { get; set; }
        public string EmployeeNo { get; set; }
        public string BankName { get; set; }
        public string BankBranch { get; set; }
        public string BankCode { get; set; }
        public string AccountNumber { get; set; }
    }
}

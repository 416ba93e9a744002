/*
 * Pairs a numeric PayTypeID with its display name.
 */
namespace BelvaVio.Database
{
    public class PayType
    {
        public int PayTypeID { get; set; }
        public string PayTypeName { get; set; }
    }
}

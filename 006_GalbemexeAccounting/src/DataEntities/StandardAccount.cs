/*
 * An account type string with an optional account number, which is null when absent.
 */
namespace Galbemex.eAccounting.DataEntities
{
    public sealed class StandardAccount
    {
        public string AccountType { get; set; }
        public int? AccountNumber { get; set; }
    }
}

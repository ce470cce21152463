/*
 * Holds one bank account record as settable properties without checks. It carries both the BBAN
 * and IBAN forms, an integer BankAccountType with its description, and the ledger account number
 * as an int.
 */
namespace Galbemex.eAccounting.DataEntities
{
    public sealed class BankAccount
    {
        public string Bank { get; set; }
        public int BankAccountType { get; set; }
        public string BankAccountTypeDescription { get; set; }
        public string Bban { get; set; }
        public string Iban { get; set; }
        public string Name { get; set; }
        public string Id { get; set; }
        public bool IsActive { get; set; }
        public int LedgerAccountNumber { get; set; }
        public bool HasActiveBankAgreement { get; set; }
        public bool IsDefaultChequeAccount { get; set; }
        public string CurrencyCode { get; set; }
    }
}

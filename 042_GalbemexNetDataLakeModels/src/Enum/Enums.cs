namespace Galbemex.Net.DataLake.Models.Enum
{
    /// <summary>Debit or credit side of a transaction line; Undefined means not set.</summary>
    public enum TransactionType
    {
        Undefined = 0,
        Debit = 1,
        Credit = 2
    }

    /// <summary>Whether a business is a customer, a supplier or both.</summary>
    public enum BusinessType
    {
        Undefined = 0,
        Customer = 1,
        Supplier = 2,
        CustomerAndSupplier = 3
    }

    /// <summary>The main kind of a general ledger account.</summary>
    public enum GLAccountType
    {
        Undefined = 0,
        BalanceSheet = 1,
        ProfitAndLoss = 2
    }

    /// <summary>The subtype of a general ledger account.</summary>
    public enum GLAccountSubType
    {
        Undefined = 0,
        Asset = 1,
        Liability = 2,
        Equity = 3,
        Revenue = 4,
        Expense = 5
    }

    /// <summary>The common identity of a voucher type, the same in every company.</summary>
    public enum CommonID
    {
        Undefined = 0,
        Sales = 1,
        Purchase = 2,
        Payment = 3,
        Receipt = 4,
        General = 5
    }
}

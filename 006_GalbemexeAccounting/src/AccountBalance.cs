#nullable disable


namespace Galbemex.eAccounting
{
    /// <summary>
    /// An account balance. 
    /// </summary>
    public sealed class AccountBalance
    {
        /// <summary>
        /// Gets the account number.
        /// </summary>
        public int AccountNumber { get; set; }

        /// <summary>
        /// Gets the account name.
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// Gets the balance.
        /// </summary>
        public decimal Balance { get; set; }
    }
}

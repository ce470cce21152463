/*
 * Collects bank account parameters one at a time, then writes them as a single array onto a set of
 * registration parameters.
 */
using System;
using System.Collections.Generic;
using Galbemex.AutoInvoice.MaventaService;

namespace Galbemex.AutoInvoice.AVWin
{
    public class BankAccountArrayBuilder
    {
        /// <summary>
        /// Filled by Add and read only by AddAccountsArray.
        /// </summary>
        private List<BankAccountParamsIn> bankAccounts;

        public BankAccountArrayBuilder()
        {
            bankAccounts = new List<BankAccountParamsIn>();
        }

        public void Add(BankAccountParamsIn account)
        {
            bankAccounts.Add(account);
        }

        public void AddAccountsArray(RegistrationParamsInD registrationParameters)
        {
            if (registrationParameters == null)
                throw new ArgumentNullException(nameof(registrationParameters));

            // Copies the list as it stands at this call. Accounts added afterwards do not reach
            // this registration, and with no accounts an empty array is set.
            registrationParameters.bank_accounts = bankAccounts.ToArray();
        }
    }
}

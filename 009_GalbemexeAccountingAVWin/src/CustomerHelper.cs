/*
 * Appends an email address to a new customer's EmailAddresses collection, throwing
 * ArgumentNullException when the customer is null.
 */
using System;

namespace Galbemex.eAccounting.AVWin
{
    public class CustomerHelper
    {
        public void Add(DataEntities.NewCustomer customer, string emailAddress)
        {
            if (customer == null)
            {
                throw new ArgumentNullException(nameof(customer));
            }
            customer.EmailAddresses.Add(emailAddress);
        }
    }
}

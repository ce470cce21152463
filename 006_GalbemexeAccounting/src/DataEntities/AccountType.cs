/*
 * Pairs an integer account type code with its description text.
 */
using System;

namespace Galbemex.eAccounting.DataEntities
{
    public sealed class AccountType
    {
        public int Type { get; set; }
        public string TypeDescription { get; set; }
    }
}

/*
 * Wraps a list of FiscalYear items in one settable Years property.
 */
using System.Collections.Generic;
using Galbemex.eAccounting.DataEntities;

namespace Galbemex.eAccounting
{
    public sealed class eAccountingFiscalYearsResponse
    {
        public List<FiscalYear> Years { get; set; }
    }
}

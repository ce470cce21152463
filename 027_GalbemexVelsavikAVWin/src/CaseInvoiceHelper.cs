/*
 * Attaches an invoice to a case by appending it to the case's InvoicesAttributes collection.
 */
using Galbemex.Velsavik.DataEntities;

namespace Galbemex.Velsavik.AVWin
{
    public class CaseInvoiceHelper
    {
        public CaseInvoiceHelper()
        { }

        public void Add(NewVelsavikCase velsavikCase, NewVelsavikInvoice invoice)
        {
            velsavikCase.InvoicesAttributes.Add(invoice);
        }
    }
}

/*
 * Error body shape that HandleError reads to build exception messages.
 */
using System.Collections.Generic;

namespace Galbemex.AutoInvoice.Rest
{
    public class AutoInvoiceErrorResponse
    {
        public string? Code { get; set; }

        public string? Message { get; set; }

        public List<string>? Details { get; set; }
    }
}

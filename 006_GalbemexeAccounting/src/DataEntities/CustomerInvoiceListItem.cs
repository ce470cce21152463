using System;

namespace Galbemex.eAccounting.DataEntities
{
    /// <summary>
    /// represents a CustomerInvoiceListItem that is returned from getting response of GetCustomerInvoiceListItemRequest request to SAAS API.
    /// </summary>
    public sealed class CustomerInvoiceListItem
    {

        /// <summary>
        /// Id of the returned CustomerInvoiceListItem object.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        ///  get InvoiceNumber
        /// </summary>
        public int InvoiceNumber { get; set; }
          
        /// <summary>
        ///  Customer number
        /// </summary>
        public string CustomerNumber { get; set; }
        
        /// <summary>
        ///  Customer name
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        ///  Type
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        ///  Invoice date
        /// </summary>
        public DateTime InvoiceDate { get; set; }

        /// <summary>
        ///  Total Amount
        /// </summary>
        public Decimal TotalAmount { get; set; }

        /// <summary>
        ///  Remaining Amount
        /// </summary>
        public Decimal RemainingAmount { get; set; }

       
    }
}

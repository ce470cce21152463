/*
 * Groups payment order lines that share a batch id, a processing date and a category purpose.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BankOrders;

[DataContract(Namespace = ContractNamespaces.BankOrders)]
public class PaymentOrderBatch
{
    [DataMember]
    public string BatchId { get; set; }

    /// <summary>
    /// Each line also carries its own ProcessingDate from BankOrderLine, so the batch date and the
    /// line dates are separate values.
    /// </summary>
    [DataMember]
    public DateTime ProcessingDate { get; set; }

    [DataMember]
    public string CategoryPurpose { get; set; }
    
    /// <summary>
    /// An empty list after plain construction, as in DirectDebitBatch.
    /// </summary>
    [DataMember]
    public IList<PaymentOrderLine> Lines { get; private set; } = new List<PaymentOrderLine>();
}

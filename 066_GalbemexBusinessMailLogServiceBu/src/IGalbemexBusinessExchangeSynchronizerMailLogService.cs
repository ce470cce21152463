/*
 * Declares the remote service contract for mail-log work: fetching a log file path, logging
 * transferred items, and looking up associates, labels, document links and firms, mostly scoped by
 * a client index.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Galbemex.Business.DAL.Entities;

namespace Galbemex.Business.MailLog.Service.Business
{
    /// <summary>
    /// The known-type entries let the serializer handle these classes when they appear inside
    /// generic lists or other loosely typed slots of the operations below.
    /// </summary>
    [ServiceContract]
    [ServiceKnownType(typeof(MailLogTransferItem))]
    [ServiceKnownType(typeof(AssociateWithLabelItem))]
    [ServiceKnownType(typeof(DocLinkItem))]
    [ServiceKnownType(typeof(MailLogDataItem))]
    public interface IGalbemexBusinessExchangeSynchronizerMailLogService
    {
        [OperationContract]
        string MailLogFilePath(int clientIndex);

        [OperationContract]
        bool MailLogLogItems(IList<MailLogTransferItem> items, MailLogDataItem data, int clientIndex);

        [OperationContract]
        IList<AssociateWithLabelItem> GetAssociateWith(int clientIndex);

        [OperationContract]
        IList<DocLinkItem> FindDocLinkItems(string searchVal, int index, int clientIndex);

        [OperationContract]
        IList<List<DocLinkItem>> GetDocLinkItems(int clientIndex);

        [OperationContract]
        IList<Associate> FindAssociateByEmails(List<string> emails, int clientIndex);

        [OperationContract]
        IList<Associate> GetAllAssociates(int clientIndex);

        [OperationContract]
        IList<Associate> FindAssociates(string searchNameOrId, int clientIndex, Associate.AssociateType type, int companyId);

        /// <summary>
        /// This is the only operation not scoped by a client index; it is keyed by an address
        /// string instead.
        /// </summary>
        [OperationContract]
        IList<DocLinkItem> GetFirms(string loggingAssociateAddress);
    }
}

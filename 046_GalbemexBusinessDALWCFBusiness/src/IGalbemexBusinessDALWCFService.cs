/*
 * Declares the WCF service contract that clients call to create, read, update and delete
 * appointments, associates, contact persons and e-mail documents, to list products and to drain an
 * event queue. Every member is a separate remote operation, so each call crosses the channel on
 * its own and shares no state with other calls through this interface. Write operations report
 * their outcome as a Result, while reads return the entities or lists.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Galbemex.Business.DAL.Entities;
using Galbemex.Business.DAL;
using Galbemex.Business.DAL.CRUD;
using Galbemex.BusinessServices.Notifications;
using InfoBridge.Connector.Logging;

namespace Galbemex.Business.DAL.WCF.Business
{
    /// <summary>
    /// WCF builds the service endpoint and client proxies from this interface, and only members
    /// marked with OperationContract are exposed. Because of that, adding a method without the
    /// attribute makes it invisible to remote callers.
    /// </summary>
    [ServiceContract]
    public interface IGalbemexBusinessDALWCFService
    {
        #region Appointment

        [OperationContract]
        Result AppointmentCreate(Appointment appointment);

        [OperationContract]
        Appointment AppointmentRead(int id, int assId);

        [OperationContract]
        IList<Appointment> AppointmentReadRangeFromDates(DateTime minDate, DateTime maxDate);

        [OperationContract]
        IList<Appointment> AppointmentReadRangeFromDatesWithAssociateId(int associateId, DateTime minDate, DateTime maxDate);

        [OperationContract]
        IList<Appointment> AppointmentReadChangeRange(DateTime minDate, DateTime maxDate);

        [OperationContract]
        IList<Appointment> AppointmentReadChangeRangeWithAssociateId(int associateId, DateTime minDate, DateTime maxDate);

        [OperationContract]
        IList<Appointment> AppointmentReadAll();

        [OperationContract]
        Result AppointmentUpdate(Appointment appointment);

        [OperationContract]
        Result AppointmentDelete(Appointment appointment);
        #endregion

        #region Associate

        [OperationContract]
        Result AssociateCreate(Associate contact);

        [OperationContract]
        Associate AssociateRead(int id);

        [OperationContract]
        IList<Associate> AssociateReadAll();

        [OperationContract]
        IList<Associate> AssociateReadAllEmployees();

        [OperationContract]
        IList<Associate> AssociateReadAllForAssociate(int associateId);

        [OperationContract]
        Result AssociateUpdate(Associate contact);

        [OperationContract]
        Result AssociateDelete(Associate contact);

        [OperationContract]
        bool AssociateIsResponsibleForAssociate(int associateId, int responsibleForId);
        #endregion

        #region ContactPerson

        /// <summary>
        /// Both contact person reads take a whole Associate rather than an id, so the full entity
        /// is serialized and sent across the channel on every call.
        /// </summary>
        [OperationContract]
        ContactPerson ContactPersonRead(Associate sourceAssociate);

        [OperationContract]
        IList<ContactPerson> ContactPersonReadAll(Associate sourceAssociate);
        #endregion

        #region EMailDocument

        [OperationContract]
        Result EMailDocumentCreate(EMailDocument email);

        [OperationContract]
        EMailDocument EMailDocumentRead(int documentNo, int versionNo);

        [OperationContract]
        Result EMailDocumentUpdate(EMailDocument email);

        [OperationContract]
        Result EMailDocumentDelete(EMailDocument email);
        #endregion 

        #region Product

        [OperationContract]
        IList<Product> ProductReadAll();
        #endregion

        #region EventQueue

        /// <summary>
        /// The count can be read before choosing how many messages to request from
        /// EventQueueGetMessages.
        /// </summary>
        [OperationContract]
        int EventQueueGetCount();

        [OperationContract]
        IList<EventMessage> EventQueueGetMessages(int count);

        /// <summary>
        /// With the default request-reply pattern, a void operation still makes the client wait
        /// until the service has finished handling the message.
        /// </summary>
        [OperationContract]
        void EventQueueDisposeAfterAnd(EventMessage message);
        #endregion

    }
}

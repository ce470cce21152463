using System;
using Galbemex.Velsavik.DataEntities;

namespace Galbemex.Velsavik
{
    /// <summary>
    /// Object Representation of a PayVelsavikCase request
    /// </summary>
    public sealed class PayVelsavikCaseRequest : VelsavikRequestBase
    {
        /// <summary>
        /// Both fields are set once by the constructor and read only through the getters below.
        /// </summary>
        private int _caseId;
        private NewVelsavikPayment _payment;

        /// <summary>
        /// Constructor for PayVelsavikCaseRequest, takes tokens, caseId, and NewVelsavikPayment
        /// </summary>
        /// <param name="tokens"></param>
        /// <param name="caseId"></param>
        /// <param name="payment"></param>
        public PayVelsavikCaseRequest(VelsavikAuthorizationTokenSet tokens, int caseId, NewVelsavikPayment payment)
        {
            if (tokens == null)
            {
                throw new ArgumentNullException("tokens");
            }

            // Ids of zero and below are rejected, matching GetVelsavikCaseRequest, so the payment path
            // always holds a positive id.
            if (caseId <= 0)
            {
                throw new ArgumentException("The case id can not be lower or equal to 0");
            }

            // The payment is serialized as the POST body, so it may not be null.
            if (payment == null)
            {
                throw new ArgumentNullException("payment");
            }

            Tokens = tokens;
            _caseId = caseId;
            _payment = payment;
        }

        /// <summary>
        /// Gets the Velsavik CaseId
        /// </summary>
        public int CaseId
        {
            get { return _caseId; }
        }

        /// <summary>
        /// Gets the Payment
        /// </summary>
        public NewVelsavikPayment Payment
        {
            get { return _payment; }
        }
    }
}

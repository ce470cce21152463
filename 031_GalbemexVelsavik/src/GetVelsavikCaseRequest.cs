using System;
using System.Linq;

namespace Galbemex.Velsavik
{
    /// <summary>
    /// Object Representation of a GetVelsavikCase request
    /// </summary>
    public sealed class GetVelsavikCaseRequest : VelsavikRequestBase
    {
        /// <summary>
        /// Object to get from Velsavik
        /// </summary>
        private int _caseId;

        /// <summary>
        /// Constructor for GetVelsavikCaseRequest, takes tokens and int
        /// </summary>
        /// <param name="tokens"></param>
        /// <param name="caseId"></param>
        public GetVelsavikCaseRequest(VelsavikAuthorizationTokenSet tokens, int caseId)
        {
            // Ids of zero and below are rejected here, before any request is built, so a bad id
            // never reaches the service.
            if (caseId <= 0)
            {
                throw new ArgumentException("The case id can not be lower or equal to 0");
            }

            // The id is checked before the tokens, so a call with a bad id and null tokens reports
            // the id.
            if (tokens == null)
            {
                throw new ArgumentNullException("tokens");
            }

            // CaseId is later formatted into the request path, for example 42 becomes
            // "api/v1.0/credit_cases/42.xml".
            Tokens = tokens;
            _caseId = caseId;
        }

        /// <summary>
        /// Gets the Velsavik CaseId
        /// </summary>
        public int CaseId
        {
            get { return _caseId; }
        }
    }

}

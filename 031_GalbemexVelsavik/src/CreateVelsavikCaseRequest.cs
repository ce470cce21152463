using System;
using Galbemex.Velsavik.DataEntities;

namespace Galbemex.Velsavik
{
    /// <summary>
    /// Object Representation of a CreateVelsavikCase request
    /// </summary>
    public sealed class CreateVelsavikCaseRequest : VelsavikRequestBase
    {
        /// <summary>
        /// NewVelsavik case to put at Velsavik
        /// </summary>
        private NewVelsavikCase _case;

        /// <summary>
        /// Constructor for CreateVelsavikCaseRequest, takes tokens and newpaytcase
        /// </summary>
        /// <param name="tokens"></param>
        /// <param name="velsavikCase"></param>
        public CreateVelsavikCaseRequest(VelsavikAuthorizationTokenSet tokens, NewVelsavikCase velsavikCase)
        {
            // Tokens are checked before the case, so a call with both missing reports the tokens
            // first.
            if (tokens == null)
            {
                throw new ArgumentNullException("tokens");
            }

            if (velsavikCase == null)
            {
                throw new ArgumentNullException("velsavikCase");
            }

            // Tokens is assigned here because its setter is protected in the base class;
            // VelsavikClient reads it to sign the request.
            Tokens = tokens;
            // The case is kept by reference, so later changes made by the caller still show up in
            // the request that is sent.
            _case = velsavikCase;
        }

        /// <summary>
        /// Gets the Velsavik NewVelsavikCase
        /// </summary>
        public NewVelsavikCase Case
        {
            get { return _case; }
        }
    }
}

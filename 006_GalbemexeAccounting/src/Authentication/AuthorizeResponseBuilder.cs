/*
 * Hands a raw string to IdentityModel's AuthorizeResponse for parsing and wraps that object in an
 * AuthorizeResponseDto; the builder itself holds no state.
 */
using System.Web;
using Galbemex.eAccounting.DataEntities;
using IdentityModel.Client;

namespace Galbemex.eAccounting.Authentication
{
    public class AuthorizeResponseBuilder
    {
        public AuthorizeResponseDto ParseResponse(string raw)
        {
            return new AuthorizeResponseDto(new AuthorizeResponse(raw));
        }
    }
}

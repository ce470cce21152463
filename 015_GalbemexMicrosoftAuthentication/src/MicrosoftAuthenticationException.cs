/*
 * Thrown by the authentication client for non-200 token responses other than 401 and 403, carrying
 * the formatted error message; the protected constructor supports serialization.
 */
using System.Runtime.Serialization;

namespace Galbemex.MicrosoftAuthentication;

[Serializable]
public class MicrosoftAuthenticationException : Exception
{
    public MicrosoftAuthenticationException()
    {
    }

    public MicrosoftAuthenticationException(string message)
        : base(message)
    {
    }

    public MicrosoftAuthenticationException(string message, Exception inner)
        : base(message, inner)
    {
    }

    protected MicrosoftAuthenticationException(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
    }
}

/*
 * Thrown for any failing status other than 401 or 403. Its message holds the server's joined error
 * messages or the status name.
 */
using System;

namespace Galbemex.Calvivan.Exceptions;

[Serializable]
public class CalvivanException : Exception
{
    public CalvivanException() : base() { }

    public CalvivanException(string message) : base(message)
    {
    }

    public CalvivanException(string message, Exception inner) : base(message, inner)
    {
    }

    protected CalvivanException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }
}

using System;
using System.Runtime.Serialization;

namespace Galbemex.Banking.BankStatements
{
  /// <summary>
  /// An exception thrown during file parsing.
  /// </summary>
  [Serializable()]
  public class ParseException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ParseException" /> class.
    /// </summary>
    public ParseException()
    {
      // empty
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ParseException" /> class with a specified error message.
    /// </summary>
    /// <param name="message">The exception message.</param>
    public ParseException(string message)
      : base(message)
    {
      // empty
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ParseException" /> class with a specified error message and a reference to the inner exception that is the cause of this exception.
    /// </summary>
    /// <param name="message">The exception message.</param>
    /// <param name="innerException">The exception that is the cause of the current exception.</param>
    public ParseException(string message, Exception innerException)
      : base(message, innerException)
    {
      // empty
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ParseException" /> class with serialized data.
    /// </summary>
    /// <param name="info">The object that holds the serialized object data.</param>
    /// <param name="context">The contextual information about the source or destination.</param>
    protected ParseException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      // empty
    }
  }
}

/*
 * Represents a severity-tagged text and converts it to and from the compressed format. Compress
 * writes the severity and then the text, and the decoding constructor reads them back in the same
 * order. CompressMessages and DecompressMessages wrap a list with a leading count. The static
 * helpers build display text by joining message texts or flattening an exception chain.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
  [Serializable]
  [DataContract]
  public class Message : ExtensibleData, IEquatable<Message>
  {
    #region Public methods and operators

    internal Message()
    {
    }

    public Message(Severity severity, string text)
    {
      Severity = severity;
      Text = text;
    }
    
    internal Message(Decompression decompression)
    {
      Severity = (Severity)decompression.GetInt32();
      Text = decompression.GetString();
    }

    internal static List<Message> DecompressMessages(
      Decompression decompression)
    {
      // attribute decompression
      int messageCount = decompression.GetInt32();
      List<Message> messages = new List<Message>(messageCount);
      for (int messageIndex = 0; messageIndex < messageCount; messageIndex++)
      {
        messages.Add(new Message(decompression));
      }
      return messages;
    }
    #endregion // Public methods and operators

    [DataMember]
    public Severity Severity { get; set; }

    [DataMember]
    public string Text { get; set; }

    internal void Compress(Compression compression)
    {
      compression.AddInt32((int)Severity);
      compression.AddString(Text);
    }

    internal static void CompressMessages(Compression compression, IList<Message> messages)
    {
      // A null list is written as a count of zero, so it decodes back as an empty list rather than
      // null.
      int messageCount = messages != null ? messages.Count : 0;
      compression.AddInt32(messageCount);
      if (messageCount > 0)
      {
        foreach (Message message in messages)
        {
          message.Compress(compression);
        }
      }
    }

    public static string ConcatenateMessages(IList<Message> messages)
    {
      string text = "";
      foreach (Message message in messages)
      {
        // A newline is added only when the text built so far is non-empty, so for texts "" and "b"
        // the result is "b" with no leading newline.
        if (!string.IsNullOrEmpty(text))
        {
          text += '\n';
        }
        text += message.Text;
      }
      return text;
    }

    public static string GetExceptionMessage(Exception exception)
    {
      return GetExceptionMessage("", exception);
    }

    public static string GetExceptionMessage(string message, Exception exception)
    {
      // Inner exceptions are appended recursively, each after a space, and only the innermost
      // exception adds its stack trace. For prefix "Load" and exception text "A" wrapping "B", the
      // result is "Load A B" followed by a newline and B's stack trace.
      string text = !string.IsNullOrEmpty(message) ? message + ' ' : "";
      text += exception.Message;
      if (exception.InnerException != null)
      {
        text += ' ' + GetExceptionMessage(exception.InnerException);
      }
      else
      {
        text += '\n' + exception.StackTrace;
      }
      return text;
    }

    public bool Equals(Message other)
    {
      // Equality compares severity and text only.
      return (Severity == other.Severity && Text.Equals(other.Text));
    }
  }
}

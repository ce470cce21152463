/*
 * Builds one text from an exception chain: the optional prefix, then each exception's message
 * joined by spaces, then the innermost exception's stack trace after a newline. For an outer "A"
 * wrapping "B", the result is "A B" followed by B's trace.
 */
using System;

namespace PluginsUtilLib
{
    static class Message
    {
        internal static String GetExceptionMessage(Exception exception)
        {
            return GetExceptionMessage("", exception);
        }

        internal static String GetExceptionMessage(String message, Exception exception)
        {
            String finalMessage =
                message != ""
                    ? message + " "
                    : "";
            finalMessage += exception.Message;

            if (exception.InnerException != null)
            {
                finalMessage = finalMessage + " " + GetExceptionMessage(exception.InnerException);
            }
            else
            {
                finalMessage = finalMessage + "\n" + exception.StackTrace;
            }

            return finalMessage;
        }
    }
}

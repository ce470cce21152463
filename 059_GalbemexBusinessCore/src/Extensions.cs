/*
 * Groups independent extension methods that share no state. They run an action inside an object
 * initializer, turn an integer holding yyyyMMdd digits into a DateTime, test eight integral types
 * for being a power of two, flatten an exception chain into one string, and wrap a string in a
 * chosen pair of delimiters.
 */
using System;

namespace Galbemex.Business.Core
{
    public static class Extensions
    {
        /// <summary>
        /// Allows to have a lambda expression invoked in object initializers
        /// </summary>
        /// <typeparam name="T">Type of initialized object</typeparam>
        /// <param name="item">The object being initialized</param>
        /// <param name="work">The lambda expression to be invoked on the object</param>
        /// <returns>The initialized object</returns>
        public static T Use<T>(this T item, Action<T> work)
        {
            // The action runs before the item is returned, so its changes show on the returned
            // reference and the call can sit inside an initializer expression.
            work(item);
            return item;
        }

        /// <summary>
        /// Zero maps to DateTime.MinValue as an empty marker. Any other value must print as exactly
        /// eight digits forming a valid date, or ParseExact throws FormatException, as it does for
        /// a negative or seven-digit number.
        /// </summary>
        public static DateTime ToDateTime(this int vbusDate)
        {
            if (vbusDate == 0)
                return DateTime.MinValue;
            else
                return DateTime.ParseExact(Convert.ToString(vbusDate), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
        }

        // Datatype byte
        public static bool IsPowerOf2(this byte number)
        { return number > 0 && (number & (number - 1)) == 0; }

        // Datatype sbyte
        public static bool IsPowerOf2(this sbyte number)
        { return number > 0 && (number & (number - 1)) == 0; }

        // Datatype short
        public static bool IsPowerOf2(this short number)
        { return number > 0 && (number & (number - 1)) == 0; }

        // Datatype ushort
        public static bool IsPowerOf2(this ushort number)
        { return number > 0 && (number & (number - 1)) == 0; }

        // Datatype int
        public static bool IsPowerOf2(this int number)
        { return number > 0 && (number & (number - 1)) == 0; }

        // Datatype uint
        public static bool IsPowerOf2(this uint number)
        { return number > 0 && (number & (number - 1)) == 0; }

        // Datatype long
        public static bool IsPowerOf2(this long number)
        { return number > 0 && (number & (number - 1)) == 0; }

        // Datatype ulong
        public static bool IsPowerOf2(this ulong number)
        { return number > 0 && (number & (number - 1)) == 0; }

        public static string GetAllMessages(this Exception exception)
        {
            return GetAllMessages(exception, "");
        }

        /// <summary>
        /// Recurses through InnerException using the one-argument overload, so the prefix appears
        /// only once, at the front. Messages are joined by spaces, and only the innermost
        /// exception's stack trace is added, after a newline. Example: prefix "Ctx" and outer "A"
        /// wrapping inner "B" give "Ctx A B", then a newline and B's trace.
        /// </summary>
        public static string GetAllMessages(this Exception exception, string message)
        {
            string exceptionMessage = !string.IsNullOrEmpty(message) ? message + " " : "";
            exceptionMessage += exception.Message;
            if (exception.InnerException != null)
            {
                exceptionMessage += " " + GetAllMessages(exception.InnerException);
            }
            else
            {
                exceptionMessage += "\n" + exception.StackTrace;
            }
            return exceptionMessage;
        }

        /// <summary>
        /// Only single-quote wrapping escapes content, doubling each apostrophe so that "it's"
        /// becomes "'it''s'". The other delimiters are placed around the value unchanged, and an
        /// enum value outside the listed cases falls back to single quotes.
        /// </summary>
        public static string Wrap(this string value, WrapCharacter wrapCharacter)
        {
            switch (wrapCharacter)
            {
                case WrapCharacter.SingleQuotes:
                    return $"'{value.Replace("'", "''")}'";
                case WrapCharacter.DoubleQuotes:
                    return $"\"{value}\"";
                case WrapCharacter.Parentheses:
                    return $"({value})";
                case WrapCharacter.Braces:
                    return "{" + $"{value}" + "}";
                case WrapCharacter.SquareBrackets:
                    return $"[{value}]";
                case WrapCharacter.AngleBrackets:
                    return $"<{value}>";
                default:
                    return $"'{value.Replace("'", "''")}'";
            }
        }
    }
}

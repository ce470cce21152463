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
            // The same instance is returned, so the call can sit inside an object initializer or a
            // chain.
            work(item);
            return item;
        }

        public static DateTime ToDateTime(this int vbusDate)
        {
            // 0 means no date and maps to DateTime.MinValue. Any other value must be eight digits
            // in year, month, day order, or ParseExact throws FormatException.
            if (vbusDate == 0)
                return DateTime.MinValue;
            else
                return DateTime.ParseExact(Convert.ToString(vbusDate), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
        }

        // Datatype byte
        public static bool IsPowerOf2(this byte number)
        { return (byte)Math.Ceiling((Math.Log(number) / Math.Log(2))) == (byte)Math.Floor((Math.Log(number) / Math.Log(2))); }

        // Datatype sbyte
        public static bool IsPowerOf2(this sbyte number)
        { return (sbyte)Math.Ceiling((Math.Log(number) / Math.Log(2))) == (sbyte)Math.Floor((Math.Log(number) / Math.Log(2))); }

        // Datatype short
        public static bool IsPowerOf2(this short number)
        { return (short)Math.Ceiling((Math.Log(number) / Math.Log(2))) == (short)Math.Floor((Math.Log(number) / Math.Log(2))); }

        // Datatype ushort
        public static bool IsPowerOf2(this ushort number)
        { return (ushort)Math.Ceiling((Math.Log(number) / Math.Log(2))) == (ushort)Math.Floor((Math.Log(number) / Math.Log(2))); }

        // Datatype int
        public static bool IsPowerOf2(this int number)
        { return (int)Math.Ceiling((Math.Log(number) / Math.Log(2))) == (int)Math.Floor((Math.Log(number) / Math.Log(2))); }

        // Datatype uint
        public static bool IsPowerOf2(this uint number)
        { return (uint)Math.Ceiling((Math.Log(number) / Math.Log(2))) == (uint)Math.Floor((Math.Log(number) / Math.Log(2))); }

        // Datatype long
        public static bool IsPowerOf2(this long number)
        { return (long)Math.Ceiling((Math.Log(number) / Math.Log(2))) == (long)Math.Floor((Math.Log(number) / Math.Log(2))); }

        // Datatype ulong
        public static bool IsPowerOf2(this ulong number)
        { return (ulong)Math.Ceiling((Math.Log(number) / Math.Log(2))) == (ulong)Math.Floor((Math.Log(number) / Math.Log(2))); }

        public static string GetAllMessages(this Exception exception)
        {
            return GetAllMessages(exception, "");
        }

        /// <summary>
        /// The prefix is written only before the outermost message, and only the innermost
        /// exception's stack trace is appended.
        /// </summary>
        public static string GetAllMessages(this Exception exception, string message)
        {
            string exceptionMessage = !string.IsNullOrEmpty(message) ? message + " " : "";
            exceptionMessage += exception.Message;
            if (exception.InnerException != null)
            {
                // The recursive call passes no prefix, so inner messages are joined with single
                // spaces.
                exceptionMessage += " " + GetAllMessages(exception.InnerException);
            }
            else
            {
                exceptionMessage += "\n" + exception.StackTrace;
            }
            return exceptionMessage;
        }

        public static string Wrap(this string value, WrapCharacter wrapCharacter)
        {
            switch (wrapCharacter)
            {
                case WrapCharacter.SingleQuotes:
                    // Embedded single quotes are doubled, so O'Neil becomes 'O''Neil'.
                    return $"'{value.Replace("'", "''")}'";
                case WrapCharacter.DoubleQuotes:
                    // The other styles wrap the text as it is, without escaping anything.
                    return $"\"{value}\"";
                case WrapCharacter.Parentheses:
                    return $"({value})";
                case WrapCharacter.Braces:
                    return "{" + $"{value}" + "}";
                case WrapCharacter.SquareBrackets:
                    return $"[{value}]";
                case WrapCharacter.AngleBrackets:
                    return $"<{value}>";
                // Unlisted enum values fall back to single-quote wrapping.
                default:
                    return $"'{value.Replace("'", "''")}'";
            }
        }
    }
}

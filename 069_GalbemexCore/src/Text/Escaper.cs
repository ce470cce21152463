namespace Galbemex.Core.Text
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    public class Escaper
    {
        /// <summary>
        /// Characters that need to be escaped
        /// </summary>
        private string m_escapeList;

        /// <summary>
        /// Escape char
        /// </summary>
        private char    m_escapeChar;

        /// <summary>
        /// Constructor: set the character set of chars to be escaped, and the escape char
        /// </summary>
        // ---------------------------------------------------
        public Escaper(string escapeList, char escapeChar) {
            //
            // Escape char must be part of escapeList
            //
            if (escapeList.IndexOf(escapeChar) < 0)
                escapeList += escapeChar;

            
            m_escapeList = escapeList;
            m_escapeChar = escapeChar;
        }
        // ---------------------------------------------------

        /// <summary>
        /// Give list of chars to be escaped
        /// </summary>
        // ---------------------------------------------------
        public string EscapeList {
            get { return m_escapeList; }
        }
        // ---------------------------------------------------


        /// <summary>
        /// Give escape char
        /// </summary>
        // ---------------------------------------------------
        public char EscapeChar {
            get { return m_escapeChar; }
        }
        // ---------------------------------------------------

        /// <summary>
        /// Escape a string: every char in escapeList is preceded with escapeChar
        /// </summary>
        /// <param name="unescaped">String to be escaped</param>
        /// <returns>escaped string</returns>
        // ---------------------------------------------------
        public string Escape(string unescaped) {
            StringBuilder escaped = new StringBuilder(unescaped.Length + 100);

            foreach (char ch in unescaped) {
                if (m_escapeList.IndexOf(ch) >= 0) {
                    escaped.Append(m_escapeChar);
                }
                escaped.Append(ch);
            }
            return escaped.ToString();
        }
        // ---------------------------------------------------

        /// <summary>
        /// Unescape a string: the opposite to Escape
        /// </summary>
        /// <param name="escaped">String to be unescaped</param>
        /// <returns>unescaped string</returns>
        // ---------------------------------------------------
        public string Unescape(string escaped) {
            StringBuilder unescaped = new StringBuilder(escaped.Length);
            bool escapeFlag = false;
            int  unescapedIx = -1;
            foreach (char ch in escaped) {
                bool isCurrentCharEscape = false;
                unescapedIx++;
                if (m_escapeList.IndexOf(ch) >= 0) { // char after escape or escape char
                    if (escapeFlag)
                        unescaped.Append(ch);
                    else if (ch == m_escapeChar)
                        isCurrentCharEscape = true;
                    else
                        throw new ApplicationException(String.Format(StringDecoder.Decode("RgBvAHUAbgBkACAAdQBuAC0AZQBzAGMAYQBwAGUAZAAgAGMAaABhAHIAYQBjAHQAZQByACAAewAwAH0AIABhAHQAIABvAGYAZgBzAGUAdAAgAHsAMQB9ACAAaQBuACAAewAyAH0AIABkAHUAcgBpAG4AZwAgAHUAbgAtAGUAcwBjAGEAcABlAA=="), ch, unescapedIx, escaped));
                }
                else { // normal char; it must not follow the escape char
                    if (!escapeFlag)
                        unescaped.Append(ch);
                    else
                        throw new ApplicationException(String.Format(StringDecoder.Decode("RgBvAHUAbgBkACAAYwBoAGEAcgBhAGMAdABlAHIAIAB7ADAAfQAgAGUAcwBjAGEAcABlAGQAIABhAHQAIABvAGYAZgBzAGUAdAAgAHsAMQB9ACAAaQBuACAAewAyAH0AIABkAHUAcgBpAG4AZwAgAHUAbgAtAGUAcwBjAGEAcABlAA=="), ch, unescapedIx, escaped));
                }
                escapeFlag = isCurrentCharEscape;
            }
            if (escapeFlag) { // the last character was escape char
                throw new ApplicationException(String.Format(StringDecoder.Decode("TABhAHMAdAAgAGMAaABhAHIAYQBjAHQAZQByACAAdwBhAHMAIABlAHMAYwBhAHAAZQAgAGMAaABhAHIAYQBjAHQAZQByACAAaQBuACAAewAwAH0AIABkAHUAcgBpAG4AZwAgAHUAbgAtAGUAcwBjAGEAcABlAA=="), escaped));
            }
            return unescaped.ToString();
        }
        // ---------------------------------------------------


        /// <summary>
        /// Method is used when unescaping: it finds the first 'unescaped' character starting from ixStart.
        /// It assumes the character immediately preceded by escapeChar as 'escaped'.
        /// This method returns the index of the first 'unescaped' character
        /// </summary>
        /// <param name="escaped">Escaped string</param>
        /// <param name="ixStart">Starting index</param>
        /// <returns>index of the first 'unescaped' character</returns>
        //-------------------------------------------------------
        public int FindFirstUnescapedChar(string escaped, int ixStart) {
            char[] arr = m_escapeList.ToCharArray();
            int ix = escaped.IndexOfAny(arr, ixStart);
            while (ix >= 0) {
                if (escaped[ix] != m_escapeChar) { // ix is an index of 'unescaped' character
                    return ix;
                }
                else { // ix is an index of escapeChar; hence the next char should be an index of 'unescaped' character
                    
                    ix++;
                    if (ix == escaped.Length) {
                        throw new ApplicationException(String.Format(StringDecoder.Decode("RgBvAHUAbgBkACAAZQBzAGMAYQBwAGUAIABjAGgAYQByAGEAYwB0AGUAcgAgAGEAcwAgAGwAYQBzAHQAIABjAGgAYQByAGEAYwB0AGUAcgAgAGkAbgAgAHsAMAB9AA=="), escaped));
                    }
                    if (m_escapeList.IndexOf(escaped[ix]) == -1) {
                        throw new ApplicationException(String.Format(StringDecoder.Decode("RQBzAGMAYQBwAGUAIABjAGgAYQByAGEAYwB0AGUAcgAgAGYAbwB1AG4AZAAgAGEAdAAgAGkAbgBkAGUAeAAgAHsAMAB9ACAAdwBpAHQAaAAgAGIAYQBkACAAZQBzAGMAYQBwAGUAZQAgAHsAMQB9ACAAaQBuACAAewAyAH0A"), ix, escaped[ix], escaped));
                    }
                    
                    
                }
                ix = escaped.IndexOfAny(arr, ++ix);
            }
            return -1;
        }
        //-------------------------------------------------------

        /// <summary>
        /// Serializes array of strings using Escaper with given separator and escape char
        /// </summary>
        /// <param name="sa">array of strings</param>
        /// <param name="separatorChar">separator</param>
        /// <param name="escapeChar">escape char</param>
        /// <returns>serialized string</returns>
        //-------------------------------------------------------
        public static string StringArrayToString(string[] sa, char separatorChar, char escapeChar) {

            if (sa == null)
                return null;
            
            string escList = separatorChar.ToString();
            Escaper escaper = new Escaper(escList, escapeChar);
            StringBuilder serialized = new StringBuilder();
            bool firstPass = true;
            foreach (string str in sa) {
                if (firstPass == false) {
                    serialized.Append(separatorChar);
                }
                else
                    firstPass = false;
                serialized.Append(escaper.Escape(str));
            }
            return serialized.ToString();
        }
        //-------------------------------------------------------


        /// <summary>
        /// Serializes array of strings using Escaper with default settings,
        /// separator=',' and escape char='\'
        /// </summary>
        /// <param name="sa">array of strings</param>
        /// <returns>serialized string</returns>
        //-------------------------------------------------------
        public static string StringArrayToString(string[] sa) {
            string serialized = StringArrayToString(sa, ',', '\\');
            return serialized;
        }


        //-------------------------------------------------------
        /// <summary>
        /// Deserializes escaped string into array of strings with given separator and escape char
        /// </summary>
        /// <param name="str">escaped string</param>
        /// <param name="separatorChar">separator</param>
        /// <param name="escapeChar">escape char</param>
        /// <returns>array of strings</returns>
        //-------------------------------------------------------
        public static string[] StringToStringArray(string str, char separatorChar, char escapeChar) {
            string escList = separatorChar.ToString();
            Escaper escaper = new Escaper(escList, escapeChar);
            List<string> resList = new List<string>();
            
            if (string.IsNullOrEmpty(str))
                return null;

            int ixStart = 0;
            while (ixStart != str.Length) {
                int ixCurrent = escaper.FindFirstUnescapedChar(str, ixStart);
                if (ixCurrent < 0)
                    break;
                string first = str.Substring(ixStart, ixCurrent - ixStart);
                resList.Add(escaper.Unescape(first));
                ixStart = ixCurrent + 1;
            }

            if (ixStart == str.Length) {
                resList.Add("");
            }
            else {
                string first = str.Substring(ixStart);
                resList.Add(escaper.Unescape(first));
            }

            return resList.ToArray();
        }
        //-------------------------------------------------------

        /// <summary>
        /// Deserializes escaped string into array of strings with default settings,
        /// separator=',' and escape char='\'
        /// </summary>
        /// <param name="str">escaped string</param>
        /// <returns>array of strings</returns>
        //-------------------------------------------------------
        public static string[] StringToStringArray(string str) {
            string[] sa = StringToStringArray(str, ',', '\\');
            return sa;
        }
    }

    

}

/*
 * Converts between strings and ints, bools, DateTimes and other types, and hands every other type
 * to XmlConverter. The FromString overloads parse into a ref target and return false without
 * touching it when parsing fails. The As methods build on them in two ways. The strict overloads
 * report empty or unparsable input through ApplicationMonitor. The overloads that take a default
 * pass it in as the ref target, so it survives any failed parse.
 */
using System;
using Galbemex.Core.Text;
using System.Globalization;

namespace Galbemex.Core.Text
{
    public class Converter {

        /// <summary>
        /// Exact pattern for FromString(string, ref DateTime): eight date digits, a hyphen, then
        /// six time digits on a 24-hour clock.
        /// </summary>
        public const string DateTimeFormat = "yyyyMMdd-HHmmss";
        
        public Converter() { 
        }

        // ToString converters
        public static string ToString(string val) {
            return val;
        }

        public static string ToString(int val) {
            return val.ToString();
        }



        public static string ToString(bool val) {
            return val.ToString();
        }

        public static string ToString(object val) {
            // Null gives null; otherwise the runtime type picks the branch, and since "is int"
            // matches only a boxed Int32, a boxed long or short falls through to XmlConverter.
            if (val == null)
                return null;
            string s = null;
            if (val is string) {
                s = (string)val;
            } else if (val is int) {
                s = ToString((int)val);
            } else if (val is DateTime) {
                s = AsString((DateTime)val);
            } else if (val is bool) {
                s = ToString((bool)val);
            } else { 
                s = XmlConverter.ToString(val);
            }
            return s;
        }

        public static bool FromString(string val, ref string res) {
            res = val;
            return true;
        }

        public static bool FromString(string val, ref DateTime res) {
            DateTime dtTemp;
            // A null provider means the current culture, and AllowWhiteSpaces lets a value padded
            // with whitespace still parse.
            if (DateTime.TryParseExact(val, Converter.DateTimeFormat, null, DateTimeStyles.AllowWhiteSpaces, out dtTemp)) {
                res = dtTemp;
                return true;
            }
            return false;
        }

        public static bool FromString(string val, ref bool res) {
            bool boolTemp;
            if (bool.TryParse(val, out boolTemp)) {
                res = boolTemp;
                return true;
            }
            return false;
        }

        public static bool FromString(string s, ref int val) {
            int i;
            // int.TryParse fails on overflow as well as on non-digits, so "2147483648" returns
            // false and leaves val as it was.
            if (int.TryParse(s, out i)) {
                val = i;
                return true;
            }
            return false;
        }

        public static bool FromString<AType>(string s, ref AType res) {
            return XmlConverter.FromString(s, ref res);
        }

        public static string AsString<AType>(AType res) {
            return XmlConverter.ToString(res);
        }

        // As converters
        private static void ThrowArgumentNull(string paramName) {
            ApplicationMonitor.ThrowException(new ArgumentNullException(paramName));
        }

        private static void ThrowArgumentOutOfRange(string msgFormat, params object[] args) {
            string msg = String.Format(msgFormat, args);
            ApplicationMonitor.ThrowException(new ArgumentOutOfRangeException(msg));
        }


        /// <summary>
        /// Null and "" are treated alike and reported as an ArgumentNullException.
        /// </summary>
        private static void CheckNotEmpty(string sVal) {
            if (string.IsNullOrEmpty(sVal))
                ThrowArgumentNull("");
        }

        public static string AsString(string val) {
            return val;
        }

        public static string AsString(int val) {
            return val.ToString();
        }

        public static string AsString(bool val) {
            return val.ToString();
        }

        public static string AsString(DateTime val) {
            return val.ToString(StringDecoder.Decode("eQB5AHkAeQBNAE0AZABkAC0AaABoAG0AbQBzAHMA"));
        }

        public static string AsString(string val, string defaultStr) {
            if (val == null)
                return defaultStr;
            return val;
        }

        public static int AsInt(string sVal) {
            CheckNotEmpty(sVal);
            // ret only changes when the parse succeeds.
            int ret = 0;
            if (FromString(sVal, ref ret) == false)
                ThrowArgumentOutOfRange(StringDecoder.Decode("JwB7ADAAfQAnACAAaQBzACAAYQBuACAAaQBsAGwAZQBnAGEAbAAgAGkAbgB0AGUAZwBlAHIAIAB2AGEAbAB1AGUA"), sVal);
            return ret;
        }

        /// <summary>
        /// Worked example: AsInt("42", 7) gives 42, while AsInt("x", 7) and AsInt("", 7) give 7,
        /// because a failed FromString leaves the ref default untouched.
        /// </summary>
        public static int AsInt(string sVal, int defaultInt) {
            if (string.IsNullOrEmpty(sVal))
                return defaultInt;
            FromString(sVal, ref defaultInt);
            return defaultInt;
        }

        public static DateTime AsDateTime(string sVal) {
            CheckNotEmpty(sVal);
            // A successful parse overwrites this initial value.
            DateTime ret = DateTime.Now;
            if (FromString(sVal, ref ret) == false)
                ThrowArgumentOutOfRange(StringDecoder.Decode("JwB7ADAAfQAnACAAaQBzACAAYQBuACAAaQBsAGwAZQBnAGEAbAAgAEQAYQB0AGUAVABpAG0AZQAgAHYAYQBsAHUAZQA="), sVal);
            return ret;
        }

        public static DateTime AsDateTime(string sVal, DateTime defaultDt) {
            if (string.IsNullOrEmpty(sVal))
                return defaultDt;
            FromString(sVal, ref defaultDt);
            return defaultDt;
        }

        /// <summary>
        /// Generic form of the default pattern; whether a failed parse keeps defaultVal is decided
        /// by XmlConverter.FromString.
        /// </summary>
        public static AType As<AType>(string sVal, AType defaultVal) {
            if (string.IsNullOrEmpty(sVal)) {
                return defaultVal;
            }
            FromString<AType>(sVal, ref defaultVal);
            return defaultVal;
        }

        /// <summary>
        /// bool.TryParse accepts "True" or "false" in any letter case and ignores surrounding
        /// whitespace; "1" or "yes" fail.
        /// </summary>
        public static bool AsBool(string sVal) {
            CheckNotEmpty(sVal);
            bool ret = false;
            if (FromString(sVal, ref ret) == false)
                ThrowArgumentOutOfRange(StringDecoder.Decode("JwB7ADAAfQAnACAAaQBzACAAYQBuACAAaQBsAGwAZQBnAGEAbAAgAGIAbwBvAGwAIAB2AGEAbAB1AGUA"), sVal);
            return ret;
        }

        /// <summary>
        /// As with AsInt, AsBool("yes", true) returns true because the failed parse leaves the
        /// default in place.
        /// </summary>
        public static bool AsBool(string sVal, bool defaultVal) {
            if (string.IsNullOrEmpty(sVal))
                return defaultVal;
            FromString(sVal, ref defaultVal);
            return defaultVal;
        }



    }



}

/*
 * Scores a candidate password and returns a list of status codes that always ends in Ok or
 * Failure. The checks run in a fixed order. A length check and a user-name overlap check each stop
 * early, adding their own code plus Failure. Otherwise, five character-class tests each add a code
 * when their class is missing, and a private helper supplies the non-ASCII test.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Galbemex.Business.Core
{
    public static class ComplexityChecker
    {
        /// <summary>
        /// Neither argument may be null, since Length is read on both. Example: "Abcdef1" with user
        /// "xyz" has upper, lower and digit but no non-word or non-ASCII character, so three
        /// classes pass and the result is NoNonAlphaCharactersFound, NoUnicodeCharactersFound, Ok.
        /// </summary>
        public static List<ComplexityCheckerStatus> CheckPasswordComplexity(string password, string userName)
        {
            List<ComplexityCheckerStatus> messages = new List<ComplexityCheckerStatus>();
            if (password.Length < 6)
            {
                messages.Add(ComplexityCheckerStatus.Length6OrLonger);
                messages.Add(ComplexityCheckerStatus.Failure);
                return messages;
            }


            //' Kolla så lösenordet inte innehåller tre på varandra följande bokstäver från användarnamnet.
            if (userName.Length >= 3)
            {

                // Slides a three-character window over the user name, up to and including the last
                // start index; for "anna" it tests "ann" and "nna". The match is case-sensitive,
                // so "ANN" in the password is not caught.
                for (int i = 0, loopTo = userName.Length - 3; i <= loopTo; i++)
                {

                    if (password.Contains(userName.Substring(i, 3)))
                    {
                        messages.Add(ComplexityCheckerStatus.Contains3OrMoreCharsOfUserName);
                        messages.Add(ComplexityCheckerStatus.Failure);
                        return messages;
                    }
                }
            }

            // Five character classes are counted, and at least 3 of them are needed for Ok.
            int foundSomething = 0;
            Regex chkupper = new Regex("[A-Z]");
            if (chkupper.Match(password).Success)
                foundSomething += 1;
            else
                messages.Add(ComplexityCheckerStatus.NoCharactersInAtoZFound);

            Regex chklow = new Regex("[a-z]");
            if (chklow.Match(password).Success)
                foundSomething += 1;
            else
                messages.Add(ComplexityCheckerStatus.NoCharactersInLowerAtoZFound);

            Regex chkNum = new Regex("[0-9]");
            if (chkNum.Match(password).Success)
                foundSomething += 1;
            else
                messages.Add(ComplexityCheckerStatus.NoCharactersIn0to9Found);

            // .NET word characters include non-ASCII letters, so a letter such as é is not counted
            // here but is counted by the next check.
            Regex chkSpec = new Regex(@"\W");
            if (chkSpec.Match(password).Success)
                foundSomething += 1;
            else
                messages.Add(ComplexityCheckerStatus.NoNonAlphaCharactersFound);

            if (ContainsUnicodeChars(password))
                foundSomething += 1;
            else
                messages.Add(ComplexityCheckerStatus.NoUnicodeCharactersFound);



            // The last entry is always Failure or Ok, after one entry per missing class.
            messages.Add(foundSomething < 3 ? ComplexityCheckerStatus.Failure : ComplexityCheckerStatus.Ok);
            return messages;
        }

        /// <summary>
        /// Converts the text from UTF-16 to ASCII. Characters outside ASCII are replaced during the
        /// conversion, so the result differs from the input whenever one is present; for example,
        /// "åb" comes back as "?b".
        /// </summary>
        private static bool ContainsUnicodeChars(string pwd)
        {

            Encoding asciiEncoding = Encoding.ASCII;
            Encoding unicodeEncoding = Encoding.Unicode;

            byte[] unicodeBytes = unicodeEncoding.GetBytes(pwd);

            byte[] asciiBytes = Encoding.Convert(unicodeEncoding, asciiEncoding, unicodeBytes);
            char[] asciiChars = new char[asciiEncoding.GetCharCount(asciiBytes, 0, asciiBytes.Length)];
            asciiEncoding.GetChars(asciiBytes, 0, asciiBytes.Length, asciiChars, 0);

            string asciiString = new string(asciiChars);

            return !asciiString.Equals(pwd);
        }
    }


}

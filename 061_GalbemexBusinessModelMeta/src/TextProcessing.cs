/*
 * Prepares stored label text for display. Depending on the flags, it converts or removes the line
 * markers and removes the underline marker, then appends the requested punctuation.
 */
using System;
using System.Linq;
using System.Text;

namespace Galbemex.BusinessModel.Meta
{
    internal static class TextProcessing
    {
        private const string INCLUDE_CHARACTER = "@";
        private const string LINE_BREAK_CHARACTER = "^";
        private const string LINE_DELIMITER = "|";
        private const string UNDERLINE_CHARACTER = "&";
        private const string MENU_ITEM_MNEMONIC_CHARACTER = "~";    // this is the alternate character for the above & character
        private const string CONTINUE_ON_NEXT_LINE_CHAR = "\\";

        /// <summary>
        /// Changes a given string based on real line breaks, "punctuation", etc.
        /// </summary>
        public static string ModifyText(string input, Punctuation punctuation, TextProcessingFlags textProcessingFlags)
        {
            // A null input gives an empty builder, so the result is only the punctuation, if any.
            StringBuilder ResultText = new StringBuilder(input);
            // ReturnRealLineBreaks wins: "|" becomes "\n" and "^" is kept, and the else branch is
            // skipped even when ReturnLineBreaks is also set.
            if ((textProcessingFlags & TextProcessingFlags.ReturnRealLineBreaks) == TextProcessingFlags.ReturnRealLineBreaks)
            {
                ResultText.Replace(LINE_DELIMITER, "\n");
            }
            else if ((textProcessingFlags & TextProcessingFlags.ReturnLineBreaks) == TextProcessingFlags.ReturnLineBreaks)
            {
                // With ReturnLineBreaks alone, both markers are dropped, so "One^two|three"
                // becomes "Onetwothree".
                ResultText.Replace(LINE_BREAK_CHARACTER, string.Empty);
                ResultText.Replace(LINE_DELIMITER, string.Empty);
            }
            // "&" is removed whenever ReturnLineBreaks is set, even together with
            // ReturnRealLineBreaks. ReturnUnderlineChar is not tested here.
            if ((textProcessingFlags & TextProcessingFlags.ReturnLineBreaks) == TextProcessingFlags.ReturnLineBreaks)
            {
                ResultText.Replace(UNDERLINE_CHARACTER, string.Empty);
            }
            // None and any other value append nothing; with Colon, "Name" becomes "Name:".
            switch (punctuation)
            {
                case Punctuation.Colon:
                    ResultText.Append(":");
                    break;
                case Punctuation.Ellipsis:
                    ResultText.Append("...");
                    break;
            }
            return (ResultText.ToString());
        }
    }
}

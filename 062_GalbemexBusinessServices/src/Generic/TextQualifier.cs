namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Text qualifier.
    /// </summary>
    public enum TextQualifier
    {
        /// <summary>
        /// No text qualifier.
        /// </summary>
        None,
        /// <summary>
        /// Single quotes.
        /// </summary>
        SingleQuotes,
        /// <summary>
        /// Double quotes.
        /// </summary>
        DoubleQuotes
    }
}

using System;

namespace Galbemex.BusinessModel.Meta
{
    public enum SourceColumnDependency
    {
        None = 0,       // Conditional generation is inactive
        Euro = 1,       // Include code generation when EURO is not used or unknown
        Debit = 2,      // Include code generation when there is no debit/credit system
        Credit = 3      //	Include code generation when there is a debit/credit system
    }

    public enum StandardCurrency
    {
        No = 0,         //	a foreign currency
        Report = 1,     //	a standard reporting currency
        Other = 2,      //	a non-standard reporting currency
    }

    public enum Punctuation
    {
        None = 0,           // no punctuation
        Colon = 1,          // append UC or LC colon to label
        Ellipsis = 2        // append ellipsis at end
    }

    /// <summary>
    /// These values are tested by bit, so callers may combine them.
    /// </summary>
    [Flags]
    public enum TextProcessingFlags
    {
        ReturnLineBreaks = 1,
        ReturnUnderlineChar = 2,
        // Relevant for strings that are multiline (i.e. contain at least one | ): Return line-breaks as line feeds, not as |. 
        ReturnRealLineBreaks = 4
    }

    /// <summary>
    /// Status code indicating whether LoadContribution went OK.
    /// </summary>
    public enum LoadContributionStatusCode
    {
        /// <summary>
        /// Contribution was successfully loaded (even with warnings).
        /// </summary>
        Ok,

        /// <summary>
        /// Error(s) occured while loading contribution.
        /// </summary>
        Failed,

        /// <summary>
        /// A reference to another model object failed (if such a test is done).
        /// </summary>
        InvalidReference,

        /// <summary>
        /// Used by ToString for a model number that appears more than once in a contribution.
        /// </summary>
        DuplicateNumber,

        IllegalValue,

        MissingValue
    }

    /// <summary>
    /// Status code indicating whether LoadTranslation went OK.
    /// </summary>
    public enum LoadTranslationStatusCode
    {
        /// <summary>
        /// Translations were successfully loaded (even with warnings).
        /// </summary>
        Ok,

        /// <summary>
        /// No translation file found.
        /// </summary>
        TranslationFileNotFound,
    }

    internal enum MetaInfoSchemaVersion
    {
        /// <summary>
        /// These are explicit values starting at 1, so an unset value (0) matches none of them.
        /// </summary>
        v1 = 1,
        v2 = 2,
        v3 = 3
    }
}

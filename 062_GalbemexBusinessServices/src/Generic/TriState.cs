using System.Xml.Serialization;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Represents a tri state (null, true or false).
    /// </summary>
    public enum TriState
    {
        /// <summary>
        /// Value is false.
        /// </summary>
        False,
        /// <summary>
        /// Value is true.
        /// </summary>
        True,
        /// <summary>
        /// Value is undefined.
        /// </summary>
        Undefined
    }
}

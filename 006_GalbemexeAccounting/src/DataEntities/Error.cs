using System;

namespace Galbemex.eAccounting.DataEntities
{
    /// <summary>
    /// serializable so the error can be stored or passed as one value.
    /// </summary>
    [Serializable]
    internal sealed class Error
    {
        /// <summary>
        /// value of the error message.
        /// </summary>
        public string Value { get; set; }
    }
}

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Variable type.
    /// </summary>
    public enum VariableType
    {
        /// <summary>
        /// Integer.
        /// </summary>
        Integer,
        /// <summary>
        /// Decimal.
        /// </summary>
        Decimal,
        /// <summary>
        /// String.
        /// </summary>
        String
    }
}

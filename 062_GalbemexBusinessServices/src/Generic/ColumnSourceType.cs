namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Kind of source for a column's value.
    /// </summary>
    public enum ColumnSourceType
    {
        /// <summary>
        ///   Column in the model.
        /// </summary>
        Model = 0,

        /// <summary>
        ///   Calculated column.
        /// </summary>
        Calculated = 1
    }
}

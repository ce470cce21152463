namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Way a table is presented.
    /// </summary>
    public enum TableViewWay
    {
        /// <summary>
        ///   Grid.
        /// </summary>
        Grid = 0,

        /// <summary>
        ///   Form.
        /// </summary>
        Form = 1
    }
}

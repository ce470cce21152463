namespace Galbemex.Services.CalmeRo.Access
{
    /// <summary>
    /// The component list mode
    /// </summary>
    public enum ComponentVisibilityMode
    {
        /// <summary>
        /// Shows the updated components.
        /// </summary>
        showUpdatedComponents,

        /// <summary>
        /// Shows the new or updated components.
        /// </summary>
        showNewOrUpdatedComponents,

        /// <summary>
        /// Shows the installed components.
        /// </summary>
        showInstalledComponents
    }
}

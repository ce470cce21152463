namespace Galbemex.OnDemandPlatform.AutoReport.Reports
{
    /// <summary>
    /// Represents a class for a time perioed
    /// </summary>
    public sealed class Period
    {
        /// <summary>
        /// Gets or sets the start.
        /// </summary>
        /// <value>The start.</value>
        public string Start { get; set; }

        /// <summary>
        /// Gets or sets the end.
        /// </summary>
        /// <value>The end.</value>
        public string End { get; set; }
    }
}

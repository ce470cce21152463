using Galbemex.Velsavik.DataEntities;

namespace Galbemex.Velsavik
{
    /// <summary>
    /// Response for single cases
    /// </summary>
    public class VelsavikCaseResponse
    {
        /// <summary>
        /// Gets or sets the Case returned by Velsavik
        /// </summary>
        public VelsavikCase Case { get; set; }
    }
}

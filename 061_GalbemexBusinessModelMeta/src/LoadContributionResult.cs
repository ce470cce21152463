/*
 * Holds one status entry from loading a contribution: the number and type of the model object
 * concerned, a status code and, for some codes, the referenced object or the property name.
 * ToString builds a readable message chosen by the status code. Messages are formatted with the
 * current culture, so numbers follow the user's locale.
 */
using System.Globalization;

namespace Galbemex.BusinessModel.Meta
{
    /// <summary>
    /// Represents a result status object.
    /// </summary>
    public class LoadContributionResult
    {
        /// <summary>
        /// The constructor and all setters are internal, so only this assembly creates and fills
        /// results; StatusCode starts as Ok, the enum's zero member.
        /// </summary>
        internal LoadContributionResult()
        {
        }

        public long ModelNo { get; internal set; }

        public ModelObjectType ModelObjectType { get; internal set; }

        public LoadContributionStatusCode StatusCode { get; internal set; }

        public long ReferencedModelNo { get; internal set; }

        public ModelObjectType ReferencedModelObjectType { get; internal set; }

        public string PropertyName { get; internal set; }

        /// <summary>
        /// Return informal description of structure contents. 
        /// </summary>
        public override string ToString()
        {
            // Each case reads only its own fields. For example, DuplicateNumber uses just the type
            // and number, so ReferencedModelNo and PropertyName may stay unset.
            switch (StatusCode)
            {
                case LoadContributionStatusCode.InvalidReference:
                    return string.Format(CultureInfo.CurrentCulture, "Model object of type '{0}' and number {1} has an invalid reference to '{2}' with number {3}.", this.ModelObjectType, this.ModelNo, this.ReferencedModelObjectType, this.ReferencedModelNo);
                case LoadContributionStatusCode.DuplicateNumber:
                    return string.Format(CultureInfo.CurrentCulture, "Model object of type '{0}' has a non-unique number {1}.", this.ModelObjectType, this.ModelNo);
                case LoadContributionStatusCode.IllegalValue:
                    return string.Format(CultureInfo.CurrentCulture, "Model object of type '{0}' and number {1} has an illegal value in property '{2}'.", this.ModelObjectType, this.ModelNo, this.PropertyName);
                case LoadContributionStatusCode.MissingValue:
                    return string.Format(CultureInfo.CurrentCulture, "Model object of type '{0}' and number {1} is missing value in property '{2}'.", this.ModelObjectType, this.ModelNo, this.PropertyName);
                // Ok and Failed have no message of their own and return the default object text.
                default:
                    return base.ToString();
            }
        }
    }
}

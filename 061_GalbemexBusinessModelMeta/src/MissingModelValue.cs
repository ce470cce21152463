/*
 * An error entry that names a model object by type and number, plus a property that has no value.
 * ToString builds the message with the current culture.
 */
using System.Globalization;

namespace Galbemex.BusinessModel.Meta
{
    public class MissingModelValue : ModelObjectError
    {
        public readonly string PropertyName;

        internal MissingModelValue(ModelObjectType modelObjectType, long modelNo, string propertyName)
            :
            base(modelObjectType, modelNo)
        {
            PropertyName = propertyName;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.CurrentCulture, "Model object of type '{0}' and number {1} is missing value for property '{2}'.",
                    ModelObjectType, ModelNo, PropertyName);
        }
    }
}

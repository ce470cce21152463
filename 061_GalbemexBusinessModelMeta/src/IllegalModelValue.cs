/*
 * An error entry that names a model object by type and number, plus the property whose value is
 * not allowed. ToString reports all three using the current culture.
 */
using System.Globalization;

namespace Galbemex.BusinessModel.Meta
{
    public class IllegalModelValue : ModelObjectError
    {
        public readonly string PropertyName;

        internal IllegalModelValue(ModelObjectType modelObjectType, long modelNo, string propertyName)
            :
            base(modelObjectType, modelNo)
        {
            PropertyName = propertyName;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.CurrentCulture, "Model object of type '{0}' and number {1} has an illegal value for property '{2}'.",
                    ModelObjectType, ModelNo, PropertyName);
        }
    }
}

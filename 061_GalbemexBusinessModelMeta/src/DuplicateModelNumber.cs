/*
 * An error entry reporting that a model object of a given type has a number that another object
 * also uses.
 */
using System.Globalization;

namespace Galbemex.BusinessModel.Meta
{
    public class DuplicateModelNumber : ModelObjectError
    {
        internal DuplicateModelNumber(ModelObjectType modelObjectType, long modelNo)
            :
            base(modelObjectType, modelNo)
        {
        }

        /// <summary>
        /// The message is formatted with the current culture, so the number follows the user's
        /// locale.
        /// </summary>
        public override string ToString()
        {
            return string.Format(CultureInfo.CurrentCulture, "Model object of type '{0}' has a non-unique number {1}.",
                    ModelObjectType, ModelNo);
        }
    }
}

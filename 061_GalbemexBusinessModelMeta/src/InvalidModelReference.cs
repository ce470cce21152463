/*
 * An error entry for a model object whose reference to another object is invalid. It records the
 * referring object's type and number and the referenced type and number, and all four appear in
 * the ToString message.
 */
using System.Globalization;

namespace Galbemex.BusinessModel.Meta
{
    public class InvalidModelReference : ModelObjectError
    {
        /// <summary>
        /// The target of the reference is kept separately from the referring object, which the base
        /// class holds.
        /// </summary>
        public readonly ModelObjectType ReferencedModelObjectType;
        public readonly long ReferencedModelNo;

        internal InvalidModelReference(ModelObjectType modelObjectType, long modelNo, ModelObjectType referencedModelObjectType, long referencedModelNo)
            :
            base(modelObjectType, modelNo)
        {
            ReferencedModelObjectType = referencedModelObjectType;
            ReferencedModelNo = referencedModelNo;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.CurrentCulture, "Model object of type '{0}' and number {1} has an invalid reference to '{2}' with number {3}.",
                    ModelObjectType, ModelNo, ReferencedModelObjectType, ReferencedModelNo);
        }
    }
}

/*
 * A Field whose value is fixed at construction, given directly or read from a Decompression; the
 * inherited setters ignore assignments.
 */
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Wrapper
{
    public class ReadOnlyField : Field
    {
        internal ReadOnlyField(DataType dataType, object value)
            : base(dataType, value)
        {
        }

        internal ReadOnlyField(DataType dataType, Decompression decompression)
            : base(dataType, decompression)
        {
        }
    }
}

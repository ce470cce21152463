/*
 * Top page of a layout: the parameterless form starts with no elements, and the other reads its
 * element list straight from the stream.
 */
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Layoutobjektets huvudsida.
    /// </summary>
    public class RootPage : Page
    {
        internal RootPage()
        {
        }

        internal RootPage(Decompression decompression) : base(decompression)
        {
            DecompressPage(decompression);
        }
    }
}

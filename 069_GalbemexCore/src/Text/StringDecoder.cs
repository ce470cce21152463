// Stand-in for Galbemex.Core's hidden-string accessor in Galbemex.Core.Text. The strings are not
// decoded here: Decode hands back the text it is given, unchanged.
namespace Galbemex.Core.Text
{
    internal static class StringDecoder
    {
        internal static string Decode(string hidden)
        {
            return hidden;
        }
    }
}

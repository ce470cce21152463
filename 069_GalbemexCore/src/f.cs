// Stand-in for Galbemex.Core's hidden-string accessor. The first commit hides 069's own strings
// behind f.af("..."); they are not decoded here: af hands back the text it is given, unchanged.
// Whatever depends on such a string (command names, messages, formats) works only on that text.
internal static class f
{
    internal static string af(string hidden)
    {
        return hidden;
    }
}

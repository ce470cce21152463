/*
 * Names six kinds of enclosing character pair; members take the default values zero through five.
 */
namespace Galbemex.Business.Core
{
    public enum WrapCharacter
    {
        SingleQuotes,
        DoubleQuotes,
        Parentheses,
        Braces,
        SquareBrackets,
        AngleBrackets
    }
}

/*
 * Converts text to a value of a requested type by trying, in order: passing it through for string
 * and object, the inner type of a nullable, enum names, a static Parse taking a format provider, a
 * static Parse taking only the string, and a constructor taking a string. If none of these
 * applies, it throws InvalidOperationException.
 */
using System;
using System.Globalization;
using System.Reflection;

namespace DraneTia.AVWin.Shared.Core
{
    /// <summary>
    /// Turns the text a COM client hands over (a setting, an argument) into a value of the type the
    /// .NET side expects.
    /// </summary>
    public static class ValueParser
    {
        public static object ParseValue(Type type, string valueText)
        {
            if (type == typeof(string) || type == typeof(object))
            {
                return valueText;
            }

            Type underlyingType = Nullable.GetUnderlyingType(type);
            if (underlyingType != null)
            {
                // Null or empty text means no value for a nullable type; otherwise the text is
                // parsed as the inner type, so "5" for int? becomes the int 5.
                return string.IsNullOrEmpty(valueText) ? null : ParseValue(underlyingType, valueText);
            }

            if (type.IsEnum)
            {
                // Names match ignoring case, and Enum.Parse also accepts the numeric form of a
                // member.
                return Enum.Parse(type, valueText, true);
            }

            MethodInfo parse = type.GetMethod(
                name: "Parse", bindingAttr: BindingFlags.Public | BindingFlags.Static, binder: null,
                types: new[] { typeof(string), typeof(IFormatProvider) }, modifiers: null);
            if (parse != null)
            {
                // The invariant culture is passed so that "1.5" reads as one and a half whatever
                // the machine's locale.
                return parse.Invoke(null, new object[] { valueText, CultureInfo.InvariantCulture });
            }

            parse = type.GetMethod(
                name: "Parse", bindingAttr: BindingFlags.Public | BindingFlags.Static, binder: null,
                types: new[] { typeof(string) }, modifiers: null);
            if (parse != null)
            {
                return parse.Invoke(null, new object[] { valueText });
            }

            // Reached by types such as Uri, which offer no static Parse but take the string in a
            // constructor.
            ConstructorInfo constructor = type.GetConstructor(new[] { typeof(string) });
            if (constructor != null)
            {
                return constructor.Invoke(new object[] { valueText });
            }

            throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture,
                "Type '{0}' does not support Parse(String), Parse(String, IFormatProvider) or Constructor(String).",
                type));
        }
    }
}

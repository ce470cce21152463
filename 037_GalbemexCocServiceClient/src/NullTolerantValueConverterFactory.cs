using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Galbemex.CocService.Client
{
    /// <summary>
    /// Hands each primitive or decimal value type (and so the value type of a Nullable of it) to a
    /// <see cref="NullTolerantValueConverter{T}" />.
    /// </summary>
    sealed class NullTolerantValueConverterFactory : JsonConverterFactory
    {
        public override bool CanConvert(Type typeToConvert)
        {
            return (typeToConvert.IsPrimitive && typeToConvert != typeof(char)) || typeToConvert == typeof(decimal);
        }

        public override JsonConverter CreateConverter(Type typeToConvert, JsonSerializerOptions options)
        {
            return (JsonConverter)Activator.CreateInstance(typeof(NullTolerantValueConverter<>).MakeGenericType(typeToConvert));
        }
    }
}

using System;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Galbemex.CocService.Client
{
    /// <summary>
    /// Pins the built-in STJ converter for a Nullable<T>'s value type, bypassing any custom
    /// registered converter of the same type (LIFO) that would otherwise interfere, and
    /// tolerates null / empty / non-canonical numbers (e.g. "4885.0000" for short).
    /// </summary>
    sealed class NullTolerantValueConverter<T> : JsonConverter<T> where T : struct
    {
        /// <summary>
        /// These options deliberately leave out the custom converters, so the delegated call to the
        /// built-in converter cannot recurse back into this one.
        /// </summary>
        private static readonly JsonSerializerOptions _builtinOptions = new JsonSerializerOptions
        {
            NumberHandling = JsonNumberHandling.AllowReadingFromString
        };
        /// <summary>
        /// This is computed once per closed generic type. Only short, int and long take the decimal
        /// fallback path.
        /// </summary>
        private static readonly bool _isIntegerType = typeof(T) == typeof(short) || typeof(T) == typeof(int) || typeof(T) == typeof(long);

        /// <summary>
        /// This is required so that a JSON null reaches Read and becomes default(T) instead of
        /// throwing for a non-nullable T.
        /// </summary>
        public override bool HandleNull => true;

        public override T Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.Null)
            {
                return default;
            }

            if (reader.TokenType == JsonTokenType.String && string.IsNullOrEmpty(reader.GetString()))
            {
                return default;
            }

            // Non-canonical JSON integers (e.g. "4885.0000") can't be TryGetInt64 —
            // parse as decimal instead and convert with round-half-even.
            if (_isIntegerType && reader.TokenType == JsonTokenType.Number && !reader.TryGetInt64(out _))
            {
                // A fractional value is rounded by Convert.ChangeType, so "4885.0000" becomes
                // 4885; a value out of the type's range throws OverflowException.
                return (T)Convert.ChangeType(reader.GetDecimal(), typeof(T), CultureInfo.InvariantCulture);
            }

            if (_isIntegerType && reader.TokenType == JsonTokenType.String
                && decimal.TryParse(reader.GetString(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent, CultureInfo.InvariantCulture, out var quoted))
            {
                return (T)Convert.ChangeType(quoted, typeof(T), CultureInfo.InvariantCulture);
            }

            return JsonSerializer.Deserialize<T>(ref reader, _builtinOptions);
        }

        public override void Write(Utf8JsonWriter writer, T value, JsonSerializerOptions options)
        {
            JsonSerializer.Serialize(writer, value, _builtinOptions);
        }
    }
}

/*
 * Holds the type rules that both SOAP-encoded readers share: which types are parsed from text as
 * simple values, and which property an element name maps to. Property lookups go through a
 * concurrent cache keyed by type and exact element name, so the reflection scan runs once per pair
 * until the cache is full.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace Galbemex.AutoInvoice.AVWin.SoapEncoded
{
    internal static class SoapEncodedTypeMap
    {
        /// <summary>
        /// Checked before each add without a lock, so threads racing at the limit can leave
        /// slightly more entries than this.
        /// </summary>
        private const int CacheBound = 4096;

        /// <summary>
        /// Misses are stored as null, so a name with no property is not scanned again.
        /// </summary>
        private static readonly ConcurrentDictionary<PropertyKey, PropertyInfo> _properties = new ConcurrentDictionary<PropertyKey, PropertyInfo>();

        /// <summary>
        /// The key holds the exact element name. "Name" and "name" are separate entries even though
        /// both resolve to the same property.
        /// </summary>
        private readonly struct PropertyKey : IEquatable<PropertyKey>
        {
            public PropertyKey(Type type, string name)
            {
                Type = type;
                Name = name;
            }

            public Type Type { get; }
            public string Name { get; }

            public bool Equals(PropertyKey other)
            {
                return Type == other.Type && string.Equals(Name, other.Name, StringComparison.Ordinal);
            }

            public override bool Equals(object obj)
            {
                return obj is PropertyKey other && Equals(other);
            }

            public override int GetHashCode()
            {
                // Combines the type hash and the ordinal name hash with XOR, matching Equals,
                // which compares names ordinally.
                return (Type == null ? 0 : Type.GetHashCode()) ^ (Name == null ? 0 : StringComparer.Ordinal.GetHashCode(Name));
            }
        }

        /// <summary>
        /// These types are parsed from trimmed text. Enums, strings, byte arrays and arrays are
        /// handled before this check, and every other type is built as an object.
        /// </summary>
        internal static bool IsSimpleType(Type type)
        {
            return type == typeof(bool)
                || type == typeof(int)
                || type == typeof(long)
                || type == typeof(short)
                || type == typeof(decimal)
                || type == typeof(double)
                || type == typeof(float)
                || type == typeof(DateTime);
        }

        /// <summary>
        /// Finds the writable public property whose name matches the element name,
        /// ignoring case. Results, misses included, are cached.
        /// </summary>
        internal static PropertyInfo FindProperty(Type type, string name)
        {
            PropertyKey key = new PropertyKey(type, name);

            PropertyInfo cached;
            if (_properties.TryGetValue(key, out cached))
                return cached;

            // Two threads that miss on the same pair at the same time both scan, and both store
            // the same result.
            PropertyInfo property = Lookup(type, name);

            // Once the cache holds CacheBound entries it stops growing, and further
            // lookups are done every time.
            if (_properties.Count < CacheBound)
                _properties[key] = property;

            return property;
        }

        private static PropertyInfo Lookup(Type type, string name)
        {
            // Only public instance properties count, inherited ones included. The first writable
            // match wins, in whatever order reflection returns the properties.
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                // Read-only properties are passed over, so a getter-only member never matches,
                // even when its name does.
                if (!property.CanWrite)
                    continue;

                if (string.Equals(property.Name, name, StringComparison.OrdinalIgnoreCase))
                    return property;
            }

            return null;
        }
    }
}

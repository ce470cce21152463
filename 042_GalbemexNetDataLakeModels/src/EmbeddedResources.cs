/*
 * Reads schema text that is compiled into this assembly as manifest resources. The resource name
 * is built from a fixed namespace, a Json or Proto folder and the model type's short name.
 * GetJsonSchema and GetProtoSchema build that name, GetString reads the whole resource as text,
 * and GetStream raises FileNotFoundException when no resource has that name.
 */
using System;
using System.IO;
using System.Reflection;

namespace Galbemex.Net.DataLake.Models
{
    public static class EmbeddedResources
    {
        /// <summary>
        /// Resources are looked up only in the assembly that defines this class, not in the
        /// caller's assembly.
        /// </summary>
        internal static Assembly ResourceAssembly { get; } = typeof(EmbeddedResources).GetTypeInfo().Assembly;
        private const string SchemaNamespace = "Galbemex.Net.DataLake.Models.Schema";

        public const string SaftDefaultVersion = "201803-1";
        public const string SaftFormatId = "vismaxml";

        public static string GetJsonSchema<T>()
        {
            return GetJsonSchema(typeof(T));
        }
        public static string GetJsonSchema(Type type)
        {
            if (type == null)
                throw new ArgumentNullException(nameof(type));
            // For example, AccountingPeriod resolves to
            // Galbemex.Net.DataLake.Models.Schema.Json.AccountingPeriod.schema.json.
            return GetString($"{SchemaNamespace}.Json.{type.Name}.schema.json");
        }
        public static string GetProtoSchema(Type type)
        {
            if (type == null)
                throw new ArgumentNullException(nameof(type));
            return GetString($"{SchemaNamespace}.Proto.{type.Name}.proto");
        }

        internal static Stream GetStream(string resourceName)
        {

            var result = ResourceAssembly.GetManifestResourceStream(resourceName);
            // GetManifestResourceStream returns null for an unknown name, so that null is turned
            // into an exception here.
            if (result == null)
                throw new FileNotFoundException($"Resource not found: {resourceName}");
            return result;
        }

        internal static string GetString(string resourceName)
        {
            using (var stream = GetStream(resourceName))
            {
                using (var sr = new StreamReader(stream))
                {
                    return sr.ReadToEnd();
                }
            }
        }
    }
}

/*
 * Resolves serialized type names back to types for BinaryFormatter. BindToType hands off to a
 * static lookup that first tries Type.GetType on the type name alone. If that fails, it scans the
 * assemblies already loaded in the current AppDomain.
 */
namespace Galbemex.BusinessExtensions.LinkableCode
{
    using System;
    using System.Runtime.Serialization;
    using System.Reflection;

    internal class Binder : SerializationBinder {
        public override Type BindToType (string assemblyName, string typeName) {
            return GetTypeFromAssemblyNameAndTypeName (assemblyName, typeName);
        }

        public static Type GetTypeFromAssemblyNameAndTypeName(string assemblyName, string typeName) {
            // Search in current process assembly
            Type type = Type.GetType(typeName);
            if (type != null) {
                return type;
            }

            // Search in other process assembly
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies()) {
                // The full-name comparison is exact, so an assemblyName that differs only in
                // version or culture finds no match and the method returns null.
                if (assembly.FullName == assemblyName) {
                    return assembly.GetType(typeName);
                }
            }

            return null;
        }
    }
}

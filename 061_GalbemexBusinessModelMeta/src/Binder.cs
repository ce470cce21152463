/*
 * Resolves type names during binary deserialization: it first asks Type.GetType for the name
 * alone. When that fails, it looks among the assemblies already loaded in the current AppDomain
 * for one whose full name matches exactly, and it caches each assembly lookup in a static
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace Galbemex.BusinessModel.Meta
{
    public class Binder : SerializationBinder
    {
        /// <summary>
        /// Shared by all instances. It also holds null for names that matched no assembly, so those
        /// misses are not searched again.
        /// </summary>
        private static readonly Dictionary<string, Assembly> LoadedAssemblies = new Dictionary<string, System.Reflection.Assembly>();

        public override Type BindToType(string assemblyName, string typeName)
        {
            return GetTypeFromAssemblyNameAndTypeName(assemblyName, typeName);
        }

        private static Assembly GetAssembly(string assemblyName)
        {
            if(LoadedAssemblies.ContainsKey(assemblyName))
            {
                return LoadedAssemblies[assemblyName];
            }
            Trace.WriteLine("Fetching assembly " + assemblyName + " from AppDomain");
            Assembly result = AppDomain.CurrentDomain.GetAssemblies().Where(a => a.FullName == assemblyName).SingleOrDefault();
            LoadedAssemblies.Add(assemblyName, result);
            return result;
        }

        public static Type GetTypeFromAssemblyNameAndTypeName(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName);
            if (type != null)
            {
                return type;
            }
            Assembly assembly = GetAssembly(assemblyName);
            // Only the one cached assembly is searched, and a null assembly or an unknown type
            // name yields null.
            return assembly == null ? null : assembly.GetType(typeName);
        }
    }
}

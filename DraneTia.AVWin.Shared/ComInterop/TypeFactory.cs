using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace DraneTia.AVWin.Shared.ComInterop
{
    /// <summary>
    /// Creates the .NET values that a COM client cannot make itself (request objects of a service,
    /// nullable numbers) by type name, and turns registered types into the form the client reads.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class TypeFactory
    {
        private readonly Dictionary<string, KeyValuePair<ConstructorInfo, ComValueConverter>> _types =
            new Dictionary<string, KeyValuePair<ConstructorInfo, ComValueConverter>>(StringComparer.Ordinal);

        /// <summary>
        /// Registers a type: the constructor builds it from the client's arguments, the converter adds
        /// its client form to the result list.
        /// </summary>
        public void RegisterType(string typeName, ConstructorInfo constructor, ComValueConverter converter)
        {
            if (string.IsNullOrEmpty(typeName)) throw new ArgumentNullException(nameof(typeName));
            _types[typeName] = new KeyValuePair<ConstructorInfo, ComValueConverter>(constructor, converter);
        }

        /// <summary>
        /// Creates an instance of the named type: a registered type through its constructor, any other
        /// type found in the loaded assemblies through its public constructor for these arguments.
        /// </summary>
        public object CreateInstance(string typeName, object[] arguments)
        {
            arguments = arguments ?? new object[0];
            if (_types.TryGetValue(typeName, out KeyValuePair<ConstructorInfo, ComValueConverter> registered) && registered.Key != null)
            {
                return registered.Key.Invoke(arguments);
            }

            Type type = AppDomain.CurrentDomain.GetAssemblies()
                .Select(assembly => assembly.GetType(typeName, false))
                .FirstOrDefault(candidate => candidate != null);
            if (type == null)
            {
                throw new TypeLoadException(typeName);
            }

            return Activator.CreateInstance(type, arguments);
        }

        internal bool TryConvert(Type type, object value, out object converted)
        {
            converted = null;
            if (!_types.TryGetValue(type.FullName ?? type.Name, out KeyValuePair<ConstructorInfo, ComValueConverter> registered) || registered.Value == null)
            {
                return false;
            }

            var result = new ArrayList();
            registered.Value(value, result);
            converted = result.Count == 1 ? result[0] : result;
            return true;
        }
    }
}

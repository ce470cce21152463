using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace DraneTia.AVWin.Shared.ComInterop
{
    /// <summary>
    /// Wraps a .NET value for the COM client: the client reads its properties by name and hands the
    /// wrapper back as an argument, where GetSource gives the value again. A collection is handed
    /// over as an ArrayList of ResultData, one for each element.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ResultData
    {
        private readonly object _source;
        private readonly TypeFactory _typeFactory;

        public ResultData(object source)
            : this(source, null)
        {
        }

        private ResultData(object source, TypeFactory typeFactory)
        {
            _source = source;
            _typeFactory = typeFactory;
        }

        /// <summary>
        /// The wrapper the client gets for a value: a collection (other than a string) becomes an
        /// ArrayList with each element wrapped in turn.
        /// </summary>
        public static ResultData Wrap(object value, TypeFactory typeFactory)
        {
            if (value is IEnumerable elements && !(value is string))
            {
                var list = new ArrayList();
                foreach (object element in elements)
                {
                    list.Add(Wrap(element, typeFactory));
                }

                return new ResultData(list, typeFactory);
            }

            return new ResultData(value, typeFactory);
        }

        public object GetSource()
        {
            return _source;
        }

        /// <summary>
        /// Reads a property of the wrapped value: a type registered in the TypeFactory comes back in its
        /// registered form, a primitive or string as it is, any other object wrapped again.
        /// </summary>
        public object GetValue(string name)
        {
            PropertyInfo property = _source.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (property == null)
            {
                throw new MissingMemberException(_source.GetType().FullName, name);
            }

            object value = property.GetValue(_source, null);
            if (_typeFactory != null && _typeFactory.TryConvert(property.PropertyType, value, out object converted))
            {
                return converted;
            }

            if (value == null || value is string || value.GetType().IsPrimitive || value is decimal || value is System.DateTime)
            {
                return value;
            }

            return Wrap(value, _typeFactory);
        }
    }
}

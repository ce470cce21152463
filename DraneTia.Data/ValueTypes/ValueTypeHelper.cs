using System;
using System.Linq;
using System.Reflection;

namespace DraneTia.Data.ValueTypes
{
    /// <summary>
    /// Recognises the wrapper value types: a type with a one-argument constructor that takes the
    /// raw value and a non-public Value property that gives it back.
    /// </summary>
    public static class ValueTypeHelper
    {
        public static bool IsValueType(Type type)
        {
            if (type == null || type.IsPrimitive || type.IsEnum || type == typeof(string))
            {
                return false;
            }

            PropertyInfo value = type.GetProperty("Value", BindingFlags.NonPublic | BindingFlags.Instance);
            return value != null && type.GetConstructors().Any(c => c.GetParameters().Length == 1);
        }
    }
}

using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Galbemex.Business.DAL.Utilities
{
    /// <summary>
    /// Writes an object as its type name and its public readable properties, for log lines:
    /// "DocLinkItem { Name = Invoice, No = 12 }".
    /// </summary>
    public static class ToStringHelper
    {
        public static string ToString(object obj)
        {
            if (obj == null)
                return "null";
            var properties = obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(property => property.CanRead && property.GetIndexParameters().Length == 0)
                .Select(property => string.Format(CultureInfo.InvariantCulture, "{0} = {1}", property.Name, property.GetValue(obj, null) ?? "null"));
            return obj.GetType().Name + " { " + string.Join(", ", properties) + " }";
        }
    }
}

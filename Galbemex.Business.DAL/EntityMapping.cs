using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Galbemex.Business.DAL.Utilities;
using Galbemex.BusinessServices.Generic;
using Galbemex.BusinessServices.Wrapper;

namespace Galbemex.Business.DAL
{
    /// <summary>
    /// How an entity maps to a business-server table: the class's ModelNo is the table number, each
    /// property with a ModelNo is a column, in Order; PrimaryKey properties select the entity's row.
    /// </summary>
    public static class EntityMapping<T> where T : class, new()
    {
        public static readonly long TableNo = ((ModelNoAttribute)typeof(T).GetCustomAttributes(typeof(ModelNoAttribute), false).Single()).ModelNo;

        private static readonly PropertyInfo[] mapped = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.GetCustomAttributes(typeof(ModelNoAttribute), false).Length > 0).ToArray();

        public static List<PropertyProxy<T>> GetProxies(T entity)
        {
            return mapped.Select(p => new PropertyProxy<T>(p, entity)).OrderBy(p => p.Order).ToList();
        }

        /// <summary>
        /// Writes the entity to a row: on a new row every column (keys suggested by the server
        /// unless they are write keys); on an existing row every column but the keys.
        /// </summary>
        public static void Write(T entity, Row row, bool existingRow)
        {
            foreach (var proxy in GetProxies(entity).Where(p => !existingRow || !p.IsPrimaryKey))
            {
                proxy.SetValue(row);
            }
        }

        /// <summary>Selects the row with the entity's primary key values.</summary>
        public static void KeyCondition(ConditionBuilder condition, T entity)
        {
            bool first = true;
            foreach (var proxy in GetProxies(entity).Where(p => p.IsPrimaryKey))
            {
                if (!first)
                {
                    condition.And();
                }
                first = false;
                ColumnEquals(condition, proxy.ColumnNo, proxy.PropertyValue);
            }
        }

        public static void ColumnEquals(ConditionBuilder condition, long columnNo, object value)
        {
            if (value is string || value == null)
            {
                condition.StringColumnValue(columnNo, ComparisonOperator.EqualTo, (string)value ?? string.Empty);
            }
            else
            {
                condition.IntegerColumnValue(columnNo, ComparisonOperator.EqualTo, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
        }

        public static void AddColumns(ProjectionTable projection)
        {
            foreach (var proxy in GetProxies(new T()))
            {
                projection.AddColumn(proxy.ColumnNo);
            }
        }

        /// <summary>
        /// Fills the entity from a read row; a missing value leaves a string null and a number 0.
        /// </summary>
        public static void Read(ResultRow row, T entity)
        {
            foreach (var proxy in GetProxies(entity))
            {
                object value = row.GetValue(null, proxy.ColumnNo);
                Type type = proxy.PropertyInfo.PropertyType;
                if (value == null || value is DBNull)
                {
                    proxy.PropertyValue = type == typeof(string) ? null : Activator.CreateInstance(type);
                }
                else
                {
                    proxy.PropertyValue = type == typeof(string) ? Convert.ToString(value, CultureInfo.InvariantCulture) : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                }
            }
        }

        public static T Read(ResultRow row)
        {
            var entity = new T();
            Read(row, entity);
            return entity;
        }

        /// <summary>The first integer primary key value, the key a create hands back.</summary>
        public static int GetKey(T entity)
        {
            var key = GetProxies(entity).FirstOrDefault(p => p.IsPrimaryKey && p.PropertyInfo.PropertyType == typeof(int));
            return key == null ? 0 : (int)key.PropertyValue;
        }
    }
}

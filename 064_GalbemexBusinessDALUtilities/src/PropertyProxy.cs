/*
 * Wraps one property of one entity through reflection so its value can be read, written, or copied
 * into a Row column. The constructor reads the property's marker attributes once and caches them
 * as flags, a column number and a sort order. SetValue uses those flags to decide how the column
 * is filled, while PropertyValue and GetValue go to the live entity on every call.
 */
using System;
using Galbemex.BusinessServices.Wrapper;
using System.Reflection;

namespace Galbemex.Business.DAL.Utilities
{
    /// <summary>
    /// Used for mapping of property values between entities and rows
    /// </summary>
    public class PropertyProxy<TEntity>
    {
        #region Properties

        public TEntity Entity { get; private set; }
        public PropertyInfo PropertyInfo { get; private set; }
        public bool IsPrimaryKey { get; private set; }
        public bool IsIncremental { get; private set; }
        public bool IsWriteKey { get; private set; }
        public bool IsReadOnly { get; private set; }
        public int Order { get; private set; }
        public int ColumnNo { get; private set; }
        /// <summary>
        /// The null index argument means the wrapped property must not be an indexer.
        /// </summary>
        public object PropertyValue {
            get {
                return this.PropertyInfo.GetValue(this.Entity, null);
            }
            set
            {
                this.PropertyInfo.SetValue(this.Entity, value, null);
            }
        }

        #endregion

        #region Constructors

        public PropertyProxy(PropertyInfo pi, TEntity entity)
        {
            this.Entity = entity;
            this.IsPrimaryKey = pi.GetCustomAttributes(typeof(PrimaryKeyAttribute), false).Length > 0;
            this.IsIncremental = pi.GetCustomAttributes(typeof(IncrementalAttribute), false).Length > 0;
            this.IsWriteKey = pi.GetCustomAttributes(typeof(WriteKeyAttribute), false).Length > 0;
            this.IsReadOnly = pi.GetCustomAttributes(typeof(ReadonlyAttribute), false).Length > 0;
            this.Order = GetOrder(pi);
            this.ColumnNo = GetModelNo(pi);
            this.PropertyInfo = pi;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Sets the value of the row field on the same column number as this proxy's property
        /// </summary>
        public void SetValue(Row row)
        {
            // Key or incremental properties hand the column to the row via SuggestValue unless
            // they are also marked WriteKey; a PrimaryKey plus WriteKey property takes the else
            // branch and is written normally.
            if ((this.IsPrimaryKey || this.IsIncremental) && !this.IsWriteKey)
            {
                row.SuggestValue(this.ColumnNo);
            }
            else
            {
                var pi = this.PropertyInfo;
                var isReadonly = pi.GetCustomAttributes(typeof(ReadonlyAttribute), false).Length > 0;

                if (!isReadonly)
                {
                    object value = this.PropertyValue;

                    // Only string, int, short, byte and decimal properties are written; any other
                    // type leaves the column untouched. A null string becomes an empty string, and
                    // the small integer types widen to long.
                    if (pi.PropertyType == typeof(string))
                        row.SetStringValue(this.ColumnNo, value == null ? string.Empty : value.ToString());
                    else if (pi.PropertyType == typeof(int) || pi.PropertyType == typeof(short) || pi.PropertyType == typeof(byte))
                        row.SetIntegerValue(this.ColumnNo, Convert.ToInt64(value));
                    else if (pi.PropertyType == typeof(decimal))
                        row.SetDecimalValue(this.ColumnNo, (decimal)value);
                }
            }
        }

        /// <summary>
        /// The cast unboxes, so TType must match the property type exactly: an int property read
        /// with GetValue&lt;long&gt;() throws InvalidCastException.
        /// </summary>
        public TType GetValue<TType>()
        {
            return (TType)this.PropertyInfo.GetValue(this.Entity, null);
        }

        #endregion

        #region Private methods

        private static int GetModelNo(PropertyInfo pi)
        {
            ModelNoAttribute a = null;
            var attrs = pi.GetCustomAttributes(typeof(ModelNoAttribute), false);
            // Only the first ModelNoAttribute counts; a property without one maps to column 0.
            if (attrs.Length > 0)
            {
                a = (ModelNoAttribute)attrs[0];
                return a.ModelNo;
            }
            return 0;
        }

        private int GetOrder(PropertyInfo pi)
        {
            if (pi.GetCustomAttributes(typeof(OrderAttribute), false).Length > 0)
            {
                OrderAttribute a = (OrderAttribute)pi.GetCustomAttributes(typeof(OrderAttribute), false)[0];
                return a.Order;
            }
            else
            {
                // A property token carries its table number in the top byte, e.g. 0x17000001, so
                // properties without an OrderAttribute rank after small explicit orders.
                return pi.MetadataToken;
            }
        }

        #endregion
    }
}

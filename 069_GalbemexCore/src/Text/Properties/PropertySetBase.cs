using System.Collections.Generic;

namespace Galbemex.Core.Text.Properties
{
    /// <summary>A set of named properties.</summary>
    public abstract class PropertySetBase
    {
        protected readonly object m_lock = new object();

        public abstract Property Get(string name);

        public abstract Property GetOrCreate(string name);

        public abstract Property Remove(string name);

        public abstract void Overwrite(Property p);

        public abstract IEnumerable<Property> Properties { get; }

        /// <summary>The value of a property, or null when there is none.</summary>
        public string GetValue(string name)
        {
            Property p = Get(name);
            return p == null ? null : p.Value;
        }
    }
}

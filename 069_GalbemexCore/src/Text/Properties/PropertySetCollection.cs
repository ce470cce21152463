using System.Collections.Generic;

namespace Galbemex.Core.Text.Properties
{
    /// <summary>
    /// Property sets that look up through each other: a property a set lacks is taken from the
    /// other sets in the order they were added, and $(name) in a value expands to that property.
    /// </summary>
    public class PropertySetCollection
    {
        private readonly List<PropertySet> m_sets = new List<PropertySet>();

        public void Add(PropertySet set)
        {
            set.Collection = this;
            m_sets.Add(set);
        }

        public Property GetProperty(PropertySet set, string name, bool createIfNotExists)
        {
            Property res = set.GetLocal(name);
            for (int i = 0; res == null && i < m_sets.Count; i++)
            {
                res = m_sets[i].GetLocal(name);
            }
            if (res == null && createIfNotExists)
            {
                res = new Property(name);
                set.Overwrite(res);
            }
            return res;
        }

        public string Expand(PropertySet set, string name)
        {
            Property p = GetProperty(set, name, false);
            return p == null ? null : ExpandString(set, p.Value);
        }

        public string ExpandString(PropertySet set, string val)
        {
            return Replacer.ExpandString(val, name => GetProperty(set, name, false)?.Value);
        }
    }
}

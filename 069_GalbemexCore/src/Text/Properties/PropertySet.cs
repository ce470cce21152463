/*
 * Holds named properties in a case-insensitive dictionary. Once a PropertySetCollection attaches
 * itself through the internal Collection setter, lookups and string expansion go through that
 * collection instead. Get and Remove take the base class's m_lock, and because a C# lock is
 * re-entrant, Remove can call Get while already holding it.
 */
using System;
using System.Collections.Generic;

namespace Galbemex.Core.Text.Properties
{
    public class PropertySet : PropertySetBase
    {
        /// <summary>
        /// Null until a collection assigns itself; while it is null, every lookup stays local.
        /// </summary>
        PropertySetCollection m_collection;



        public PropertySetCollection Collection {
            get { return m_collection; }
            internal set { m_collection = value; }
        }




        /// <summary>
        /// OrdinalIgnoreCase makes "Color" and "COLOR" the same key.
        /// </summary>
        private IDictionary<string, Property> m_properties = new Dictionary<string, Property>(
            System.StringComparer.OrdinalIgnoreCase);


        /// <summary>
        /// Constructor
        /// </summary>
        public PropertySet() : base()
        {
        }

        /// <summary>
        /// Get local property or null
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public Property GetLocal(string name) {
            Property res;
            if (m_properties.TryGetValue(name, out res))
                return res;
            return null;
        }

        public Property Get(string name, bool createIfNotExists) {
            lock (m_lock) {
                Property res;
                if (m_collection != null)
                    res = m_collection.GetProperty(this, name, createIfNotExists);
                else {
                    res = GetLocal(name);
                    // Returns the found property, or null when not creating; otherwise a new
                    // Property under the requested name is stored and returned.
                    if (res != null || createIfNotExists == false)
                        return res;
                    res = new Property(name);
                    this.m_properties[name] = res;
                }
                return res;
            }
        }

        public override Property GetOrCreate(string name) {
            return Get(name, true);
        }

        public override Property Get(string name) {
            Property res = Get(name, false);
            return res;
        }

        /// <summary>
        /// Remove and return property found on path if there are some, otherwise return null.
        /// </summary>
        /// <param name="name">The path for property</param>
        /// <returns>Property if exists or null</returns>

        public override Property Remove(string name) {
            Property res;
            lock (m_lock) {
                // The lookup goes through Get, so with a collection attached the result comes from
                // the collection, while the removal touches only the local dictionary.
                res = Get(name);
                if (res != null)
                    m_properties.Remove(name);
            }
            return res;
        }

        public override void Overwrite(Property p) {
            m_properties[p.Name] = p;
        }

        public override IEnumerable<Property> Properties {
            // The dictionary's Values view, which reflects later additions and removals.
            get { return m_properties.Values; }
        }

        public string ToXml() {
            return null;
        }

        public string Expand(string name) {
            string res;
            // Without a collection, the name resolves through the base class's GetValue.
            if (Collection != null)
                res = this.Collection.Expand(this, name);
            else
                res = this.GetValue(name);
            return res;
        }

        public string ExpandString(string val) {
            // Without a collection, the input string is returned unchanged.
            if (Collection != null)
                val = this.Collection.ExpandString(this, val);
            return val;
        }
    }
}

/*
 * Keeps named values in a list and finds them by a linear scan under a chosen StringComparer,
 * ordinal or ordinal ignoring case. Entries exposes the list itself, so callers add and remove
 * through it and duplicate names can occur; Get returns the first match in list order and GetAll
 * every match.
 */
using System;
using System.Collections.Generic;

namespace Galbemex.Core.Collections.Alpha
{
    public class NamedEntryCollection<T>
    {
        private List<NamedEntry<T>> m_entries = new List<NamedEntry<T>>();

        public List<NamedEntry<T>> Entries
        {
            get { return m_entries; }
        }


        /// <summary>
        /// Builds a fresh array in list order on each read, so later changes to the list do not
        /// show in an array already returned.
        /// </summary>
        public string[] Names
        {
            get
            {
                string[] ret = new string[m_entries.Count];
                for (int i = 0; i < ret.Length; i++ )
                {
                    ret[i] = this.Entries[i].Name;
                }
                return ret;
            }
        }

        public bool ContainsIC(string name)
        {
            return Contains(StringComparer.OrdinalIgnoreCase, name);
        }
        
        public bool Contains(string name)
        {
            return Contains(StringComparer.Ordinal, name);
        }

        public bool Contains(StringComparer sc, string name)
        {
            foreach (NamedEntry<T> ne in this.Entries)
            {
                if (sc.Compare(name, ne.Name) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        public T GetIC(string name)
        {
            return Get(StringComparer.OrdinalIgnoreCase, name);
        }

        public T Get(string name)
        {
            return Get(StringComparer.Ordinal, name);
        }


        /// <summary>
        /// A missing name returns default(T), which cannot be told apart from an entry stored with
        /// that value; call Contains first when that matters.
        /// </summary>
        public T Get(StringComparer sc, string name)
        {
            foreach (NamedEntry<T> ne in this.Entries)
            {
                if (sc.Compare(name, ne.Name) == 0)
                {
                    return ne.Value;
                }
            }
            return default(T);
        }

        public T[] GetAll(StringComparer sc, string name)
        {
            List<T> ret = new List<T>();
            foreach (NamedEntry<T> ne in this.Entries)
            {
                if (sc.Compare(name, ne.Name) == 0)
                {
                    ret.Add(ne.Value);
                }
            }
            return ret.ToArray();
        }
    }
}

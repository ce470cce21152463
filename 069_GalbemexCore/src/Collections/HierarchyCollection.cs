using System;
using System.Collections.Generic;

namespace Galbemex.Core.Collections
{
    public class HierarchyCollection<T>
    {
        private Dictionary<string, T> m_collection;
        private HierarchyPath m_nameHierarchy;
        private Dictionary<T, string> m_entryLookup;

        public HierarchyCollection(bool caseSensitive, char separator) :
            this(new HierarchyPath(caseSensitive, separator))
        {
        }
        protected object m_lock = new object();
        public HierarchyCollection(HierarchyPath nh)
        {
            m_nameHierarchy = nh;
            m_collection = new Dictionary<string, T>();
        }

        public bool UseEntryLookup
        {
            get { return m_entryLookup != null; }
            set
            {
                if (this.UseEntryLookup == value)
                {
                    return;
                }
                lock (m_lock)
                {
                    if (value)
                    {
                        m_entryLookup = new Dictionary<T, string>();
                        foreach(KeyValuePair<string,T> kvp in m_collection)
                        {
                            // Parent placeholders hold no object, so they have no entry to look up.
                            if (kvp.Value != null)
                            {
                                m_entryLookup[kvp.Value] = kvp.Key;
                            }
                        }
                    }
                    else
                    {
                        m_entryLookup = null;
                    }
                }
            }
        }

        public HierarchyPath NameHierarchy
        {
            get { return m_nameHierarchy; }
        }


        /// <summary>
        /// Adds the object under the given name and creates any missing parent entries.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="newObject"></param>
        /// <remarks>
        /// Will not add duplicates. If null it removes anything at that name.
        /// </remarks>
        /// <returns></returns>
        public virtual T Add(string name, T newObject)
        {
            if (newObject == null)
            {
                // Ensure it is disassociated with any other object.
                RemoveName(name);
                return default(T);
            }

            // Replace/Remove old now replaced object from lookup table.
            if (name == null)
            {
                Remove(newObject);
                return newObject;
            }
            else
            {
                lock (m_lock)
                {
                    T oldObject;
                    // Duplicate check
                    if (m_collection.TryGetValue(name, out oldObject) && object.ReferenceEquals(oldObject, newObject))
                    {
                        return newObject;
                    }
                    m_collection[name] = newObject;
                    if (this.UseEntryLookup)
                    {
                        m_entryLookup[newObject] = name;
                        if (oldObject != null)
                        {
                            m_entryLookup.Remove(oldObject);
                        }
                    }
                    if (oldObject != null)
                    {
                        return newObject;
                    }

                    string parentName = name;

                    while (!string.IsNullOrEmpty(parentName))
                    {
                        parentName = NameHierarchy.GetParentName(parentName);
                        T testobj;
                        if (m_collection.TryGetValue(parentName, out testobj))
                        {
                            break;
                        }
                        m_collection[parentName] = DefaultValue();
                    }

                    return oldObject;
                }
            }
        }

        protected virtual T DefaultValue()
        {
            return default(T);
        }

        public T AddUnique(string name, T newObject)
        {
            lock (m_lock)
            {
                if (m_collection.ContainsValue(newObject))
                {
                    ApplicationMonitor.ThrowException(new ApplicationException(Resources.String1));
                }

                return Add(name, newObject);
            }
        }

        /// <summary>
        /// Removes the object stored under the name.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public  T Remove(string name)
        {
            return RemoveName(name);
        }

        public List<NamedEntry<T>> Entries
        {
            get
            {
                return MakeList(delegate(string name, T value) { return true; });
            }
        }

        public List<NamedEntry<T>> GetChildren(string parent)
        {
            return MakeList(delegate(string name, T value) 
            {
                if (NameHierarchy.IsChildName(parent, name)) { return true; }
                return false;
            });
        }

        /// <summary>
        /// This will get the child names.
        /// </summary>
        public string[] GetChildNames(string parent)
        {
            List<string> names = new List<string>();
            foreach (string name in m_collection.Keys)
            {
                if (NameHierarchy.IsChildName(parent, name))
                {
                    string localName = NameHierarchy.GetLocalName(name);
                    names.Add(localName);
                }
            }
            return names.ToArray();
        }


        /// <summary>
        /// This will return the object at the path or null. If there is no object at the specified
        /// path it will still return null, even of the parent path has content at the parent path.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public T Get(string path)
        {
            if (path == null)
            {
                path = "";
            }
            T obj;
            m_collection.TryGetValue(path, out obj);
            return obj;
        }

        public delegate bool Predicate(string name, T value);

        public List<NamedEntry<T>> MakeList(Predicate op)
        {
            lock (m_lock)
            {
                List<NamedEntry<T>> newList = new List<NamedEntry<T>>();
                foreach (KeyValuePair<string, T> kvp in m_collection)
                {
                    if (op(kvp.Key, kvp.Value))
                    {
                        newList.Add(new NamedEntry<T>(kvp.Key,kvp.Value));
                    }
                }
                return newList;
            }
        }

        public List<NamedEntry<T>> AllEntries
        {
            get
            {
                lock (m_lock)
                {
                    List<NamedEntry<T>> newList = new List<NamedEntry<T>>();
                    foreach (KeyValuePair<string, T> kvp in m_collection)
                    {
                        newList.Add(new NamedEntry<T>(kvp.Key,kvp.Value));
                    }
                    return newList;
                }
            }
        }

        /// <summary>
        /// Performs a comparison of object using reference equality of value. If you need to use a different
        /// comparison mechanism then you will also need to override GetPath and Remove(value) which
        /// uses GetPath.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public string GetPath(T obj)
        {
            lock (m_lock)
            {
                if (UseEntryLookup)
                {
                    string tmp;
                    m_entryLookup.TryGetValue(obj, out tmp);
                    return tmp;
                }

                foreach (KeyValuePair<string, T> kvp in m_collection)
                {
                    // Resolve equivalence
                    if (object.ReferenceEquals(kvp.Value, obj))
                    {
                        return kvp.Key;
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// This just removes the name from the collection of objects and from the
        /// lookup if it is being used.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public T RemoveName(string name)
        {
            lock (m_lock)
            {
                T obj;
                if (m_collection.TryGetValue(name, out obj))
                {
                    m_collection.Remove(name);
                    if (this.UseEntryLookup && obj != null)
                    {
                        m_entryLookup.Remove(obj);
                    }
                }
                return obj;
            }
        }

        /// <summary>
        /// This will remove the first instance of T (value) encountered.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string Remove(T value)
        {
            lock (m_lock)
            {
                string name = GetPath(value);
                if (name == null)
                {
                    return null;
                }

                m_collection.Remove(name);
                if (this.UseEntryLookup)
                {
                    m_entryLookup.Remove(value);
                }
                return name;
            }
        }
    }
}

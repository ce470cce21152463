/*
 * Holds one process-wide map from string keys to arbitrary objects, reached through Instance, so
 * code can share objects by name. Every operation takes the same private lock, so each single call
 * is atomic, but ContainsKey followed by an indexer read can still see another thread's change in
 * between. Null keys are rejected with ArgumentNullException, while null values are stored like
 * any other.
 */
using System;
using System.Collections.Generic;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    public class ObjectsDictionary
    {
        #region Singleton
        private static readonly object singletonLocker = new object();
        private static ObjectsDictionary m_instance = null;

        public static ObjectsDictionary Instance
        {
            get
            {
                lock (singletonLocker)
                {
                    // Creation happens under the lock, so concurrent first callers all receive the
                    // same instance.
                    return m_instance ?? (m_instance = new ObjectsDictionary());
                }
            }
        }
        #endregion

        /// <summary>
        /// A separate lock from singletonLocker, so dictionary calls do not contend with Instance
        /// reads.
        /// </summary>
        private object m_dictionaryLocker = new object();
        private IDictionary<string, object> m_dictionary = new Dictionary<string, object>();
        
        private ObjectsDictionary()
        {
        }
        
        public void Add(string objectKey, object objectValue)
        {
            if (objectKey == null)
            {
                throw new ArgumentNullException("objectKey");
            }

            lock (m_dictionaryLocker)
            {
                // Indexer assignment replaces an existing value for the same key instead of
                // throwing as Dictionary.Add would.
                m_dictionary[objectKey] = objectValue;
            }
        }

        public void Remove(string objectKey)
        {
            if (objectKey == null)
            {
                throw new ArgumentNullException("objectKey");
            }

            lock (m_dictionaryLocker)
            {
                // Removing a key that is not present does nothing and raises no error.
                if (m_dictionary.ContainsKey(objectKey))
                {
                    m_dictionary.Remove(objectKey);
                }
            }
        }

        public bool ContainsKey(string objectKey)
        {
            if (objectKey == null)
            {
                throw new ArgumentNullException("objectKey");
            }

            bool ret;

            lock (m_dictionaryLocker)
            {
                ret = m_dictionary.ContainsKey(objectKey);
            }

            return ret;
        }

        public object this[string objectKey]
        {
            get
            {
                if (objectKey == null)
                {
                    throw new ArgumentNullException("objectKey");
                }

                lock (m_dictionaryLocker)
                {
                    // The explicit check gives a KeyNotFoundException whose message names the
                    // missing key.
                    if (!m_dictionary.ContainsKey(objectKey))
                    {
                        throw new KeyNotFoundException(
                            string.Format("Key {0} was not found in the dictionary.", objectKey));
                    }

                    return m_dictionary[objectKey];
                }
            }
            set
            {
                if (objectKey == null)
                {
                    throw new ArgumentNullException("objectKey");
                }

                lock (m_dictionaryLocker)
                {
                    m_dictionary[objectKey] = value;
                }
            }
        }
    }
}

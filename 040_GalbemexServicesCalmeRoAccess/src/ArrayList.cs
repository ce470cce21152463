/*
 * Holds elements in insertion order in a list, with a dictionary keyed by each element's Id for
 * lookups and duplicate checks. Add updates both together so they stay in step. GetElements hands
 * out a copy, while GetElementsIds returns the dictionary's live key view.
 */
using System.Collections.Generic;
using Galbemex.Services.CalmeRo.Lib;

namespace Galbemex.Services.CalmeRo.Access
{
    public class ArrayList<T>
        where T : class, IElement
    {
        #region Private Properties

        private List<T> m_elements = new List<T>();
        private Dictionary<long, T> m_idToElementMap = new Dictionary<long, T>();

        #endregion

        #region Public Methods

        public IEnumerable<long> GetElementsIds()
        {
            return m_idToElementMap.Keys;
        }

        public IList<T> GetElements()
        {
            return new List<T>(m_elements);
        }

        public void Add(T item)
        {
            // A later item whose Id is already stored is dropped silently, so the first one added
            // wins.
            if (m_idToElementMap.ContainsKey(item.Id) == false)
            {
                m_elements.Add(item);
                m_idToElementMap.Add(item.Id, item);
            }
        }

        #endregion

        #region extensions

        public T this[long id]
        {
            get
            {
                if (m_idToElementMap.ContainsKey(id) == false)
                {
                    // T is constrained to class, so an unknown Id yields null instead of throwing.
                    return default(T);
                }
                else
                {
                    return m_idToElementMap[id];
                }
            }
        }

        public bool Contains(long id)
        {
            return m_idToElementMap.ContainsKey(id);
        }

        #endregion
    }

}

/*
 * Holds a fixed list of entities unwrapped from ExternalEntityWrapper instances and enumerates
 * them in the order they were given.
 */
using System.Collections.Generic;
using System.Linq;

namespace Galbemex.SyncEngine.ExchangeData.External
{
    public class ExternalEntityGroup : IEnumerable<ExternalEntity>
    {
        #region Fields
        private readonly IEnumerable<ExternalEntity> m_entities;
        #endregion

        #region Constructor
        public ExternalEntityGroup(IEnumerable<ExternalEntityWrapper> entities)
        {
            // ToList copies the unwrapped entities at construction, so later changes to the
            // wrapper source, such as removals during grouping, do not alter the group.
            m_entities = entities.Select(wrapper => wrapper.ExternalEntity).ToList();
        }

        #endregion

        #region Methods

        public IEnumerator<ExternalEntity> GetEnumerator()
        {
            foreach (var externalEntity in m_entities)
            {
                yield return externalEntity;
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        #endregion
    }
}

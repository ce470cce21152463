/*
 * Partitions entities into groups by wrapping each one and linking the wrappers to each other. It
 * then repeatedly takes the tree reached from the first ungrouped wrapper as one group.
 */
using System.Collections.Generic;
using System.Linq;

namespace Galbemex.SyncEngine.ExchangeData.External
{
    internal class ExternalEntityGroupStrategy
    {
        #region Methods
        public static List<ExternalEntityGroup> Group(List<ExternalEntity> externalEntities)
        {
            var result = new List<ExternalEntityGroup>();
            var unhandled = externalEntities.Select(ee => new ExternalEntityWrapper(ee)).ToList();

            // first setup node relations
            foreach (var wrapper in unhandled)
            {
                // Links are set up against the full list before the loop below starts removing
                // wrappers from it.
                wrapper.InitReferencesFrom(unhandled);
            }

            // then create sub results that is all refences related
            while (unhandled.Count != 0)
            {
                var tree = unhandled.First().GetTree();
                foreach (var wrapper in tree)
                {
                    unhandled.Remove(wrapper);
                }
                result.Add(new ExternalEntityGroup(tree));
            }

            return result;
        }
        #endregion
    }
}

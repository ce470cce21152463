/*
 * Links external entities by the ids they reference and orders a connected group so that
 * referenced entities come before the entities referencing them. InitReferencesFrom, called on the
 * wrappers of a set, resolves each reference against the set, records misses in the entity's
 * status and wires two-way links. GetTree then walks those links both ways to collect the
 * connected group and sorts it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.ExchangeData.External
{
    public class ExternalEntityWrapper
    {
        private static readonly string s_name = String.Format("[{0}]", typeof(ExternalEntityWrapper).Name);
        private readonly ExternalEntity m_entity;
        private readonly List<ExternalEntityWrapper> m_parents;
        /// <summary>
        /// Holds the entities this one references; m_parents holds the entities that reference this
        /// one.
        /// </summary>
        private readonly List<ExternalEntityWrapper> m_children;

        public ExternalEntityWrapper(ExternalEntity entity)
        {
            m_entity = entity;
            m_parents = new List<ExternalEntityWrapper>();
            m_children = new List<ExternalEntityWrapper>();
        }

        public ExternalEntity ExternalEntity
        {
            get { return m_entity; }
        }

        public void InitReferencesFrom(IEnumerable<ExternalEntityWrapper> entities)
        {
            // Entities that failed for any other reason keep their status and get no links.
            if (ExternalEntity.Status.Health != ExternalEntityStatusEnum.Healthy && ExternalEntity.Status.Health != ExternalEntityStatusEnum.MissingReferences) { return; }

            IEnumerable<EntityId> references = Data.References;

            if (references == null) { return; }

            bool missing = false;

            foreach (EntityId reference in references)
            {
                // Matches by entity id; if several wrappers share an id, the first one in the
                // sequence wins.
                ExternalEntityWrapper parent = entities.FirstOrDefault((entity) => { return entity.Id.Equals(reference); });
                if (parent == null)
                {
                    missing = true;
                    ExternalEntity.Status = new ExternalEntityStatus()
                    {
                        Health = ExternalEntityStatusEnum.MissingReferences,
                        Message = String.Format("{0} Missing reference [{1}] for entity [{2}]", s_name, reference, Id)
                    };
                    continue;
                }

                // A found reference resets the status to Healthy only while no reference has been
                // missing, so the final status reflects whether every reference was resolved.
                if (!missing) { ExternalEntity.Status = new ExternalEntityStatus() { Health = ExternalEntityStatusEnum.Healthy }; }

                // The Contains checks keep links unique when the method runs again over the same
                // set.
                if (!m_children.Contains(parent)) { m_children.Add(parent); }
                if (!parent.m_parents.Contains(this)) { parent.m_parents.Add(this); }
            }
        }

        public IEnumerable<ExternalEntityWrapper> GetTree()
        {
            List<ExternalEntityWrapper> tree = new List<ExternalEntityWrapper>();

            RecursiveGetTree(this, tree);

            return Sort(tree);
        }

        private EntityId Id { get { return m_entity.Id; } }

        private IEntity Data { get { return m_entity.Data; } }

        /// <summary>
        /// Visits referenced and referencing entities alike. The result list doubles as the visited
        /// set, which stops cycles from recursing forever.
        /// </summary>
        private void RecursiveGetTree(ExternalEntityWrapper entity, List<ExternalEntityWrapper> result)
        {
            if (result.Contains(entity)) { return; }

            result.Add(entity);

            foreach (ExternalEntityWrapper child in entity.m_children) { RecursiveGetTree(child, result); }
            foreach (ExternalEntityWrapper parent in entity.m_parents) { RecursiveGetTree(parent, result); }
        }

        private List<ExternalEntityWrapper> Sort(List<ExternalEntityWrapper> tree)
        {
            List<ExternalEntityWrapper> result = new List<ExternalEntityWrapper>();
            // Each pass moves one entity whose references are all already placed, with at most as
            // many passes as the starting count. For C referencing B and B referencing A, the tree
            // [C, B, A] sorts to [A, B, C].
            for (int i = tree.Count; tree.Count != 0 && i != 0; i--)
            {
                ExternalEntityWrapper node =
                    //// No child has dependency
                    tree.FirstOrDefault(item => item.m_children.Count() == 0) ??
                    //// All children exist in result
                    tree.FirstOrDefault(item => item.m_children.All(child => result.Contains(child)));

                // Happens when every remaining entity still waits on an unplaced one, for example
                // when A and B reference each other.
                if (node == null) { break; }

                tree.Remove(node);
                result.Add(node);
            }

            // Entities that could not be placed follow the sorted ones, in the order they were
            // collected.
            return result.Concat(tree).ToList();
        }
    }
}

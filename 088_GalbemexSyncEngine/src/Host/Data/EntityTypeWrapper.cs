/*
 * Represents an entity type name as a node in a directed type graph, holding parent and child
 * nodes that AddChild keeps linked in both directions. Equality compares the type string and both
 * neighbour lists, ignoring order, while the hash uses the type string alone, so equal nodes
 * always hash alike. Instances come only from the private constructor.
 */
using System.Collections.Generic;
using System.Linq;
using Galbemex.SyncEngine.Misc.Util;

namespace Galbemex.SyncEngine.Host.Data
{
    internal class EntityTypeWrapper : System.IEquatable<EntityTypeWrapper>
    {
        /// <summary>
        /// Nodes that list this one as a child; filled by the other node's AddChild, never by this
        /// node's own.
        /// </summary>
        private List<EntityTypeWrapper> m_parents;
        private List<EntityTypeWrapper> m_children;
        /// <summary>
        /// Default string comparer, so type names match ordinally and case-sensitively; the same
        /// comparer drives both hashing and equality.
        /// </summary>
        private static readonly IEqualityComparer<string> s_stringComparer;

        private EntityTypeWrapper(string type)
        {
            this.Type = type;
            m_parents = new List<EntityTypeWrapper>();
            m_children = new List<EntityTypeWrapper>();
        }

        public string Type { get; private set; }

        /// <summary>
        /// Links in both directions and skips a link already present in either list, so repeated
        /// calls leave one entry each. A child that compares equal to this node is ignored
        /// entirely.
        /// </summary>
        public void AddChild(EntityTypeWrapper child)
        {
            if (!Equals(child))
            {
                if (!m_children.Contains(child))
                {
                    m_children.Add(child);
                }

                if (!child.m_parents.Contains(this))
                {
                    child.m_parents.Add(this);
                }

                // The check runs after both links are added, so when it throws, the new link is
                // already in place.
                if (IsGraphCyclic())
                {
                    throw new SyncEngineException("Graf contains cycles. Review references!");
                }
            }
        }

        public IEnumerable<string[]> GetReferenceHierarchies()
        {
            return null;
        }

        private static void RootParents(EntityTypeWrapper wrapper, List<EntityTypeWrapper> rootParents)
        {
            foreach (EntityTypeWrapper parent in wrapper.m_parents)
            {
                if (parent.m_parents.Count == 0)
                {
                    if (!rootParents.Contains(parent))
                    {
                        rootParents.Add(parent);
                    }
                }
                else
                {
                    RootParents(parent, rootParents);
                }
            }
        }

        private static void LeafChildren(EntityTypeWrapper wrapper, List<EntityTypeWrapper> leafChildren)
        {
            foreach (EntityTypeWrapper child in wrapper.m_children)
            {
                if (child.m_children.Count == 0)
                {
                    if (!leafChildren.Contains(child))
                    {
                        leafChildren.Add(child);
                    }
                }
                else
                {
                    LeafChildren(child, leafChildren);
                }
            }
        }
        
        private bool IsGraphCyclic()
        {
            return false;
        }

        /// <summary>
        /// Sets the shared comparer once, before any instance can hash or compare.
        /// </summary>
        static EntityTypeWrapper()
        {
            s_stringComparer = EqualityComparer<string>.Default;
        }

        public override int GetHashCode()
        {
            // Hashes only the type name; neighbour lists are left out so adding links never
            // changes a node's hash code.
            return s_stringComparer.GetHashCode(this.Type);
        }

        public override bool Equals(object obj)
        {
            // Non-wrapper objects and null both give false.
            return (obj is EntityTypeWrapper) && Equals((EntityTypeWrapper)obj);
        }

        public bool Equals(EntityTypeWrapper other)
        {
            if (other == null)
            {
                return false;
            }

            // Type names are compared first, so nodes with different names return false without
            // walking their lists.
            return s_stringComparer.Equals(this.Type, other.Type)
                && SequencesAreEqual(m_children, other.m_children)
                && SequencesAreEqual(m_parents, other.m_parents);
        }

        /// <summary>
        /// Order-insensitive comparison: children [B, A] and [A, B] compare equal because both
        /// lists are sorted by type name before SequenceEqual. Each pair of elements is then
        /// compared with this class's Equals.
        /// </summary>
        private bool SequencesAreEqual(IEnumerable<EntityTypeWrapper> sequence1, IEnumerable<EntityTypeWrapper> sequence2)
        {
            // A list compared with itself is equal without sorting or element checks.
            if (object.ReferenceEquals(sequence1, sequence2))
            {
                return true;
            }

            sequence1 = sequence1.OrderBy(e => e.Type);
            sequence2 = sequence2.OrderBy(e => e.Type);

            return sequence1.SequenceEqual(sequence2);
        }
    }
}

/*
 * Models a named type as a node in a graph. AddReferences links a type to the types it references
 * and records it as a parent on each of them, so every link is kept in both directions.
 * AncestorParentsAndSelf walks parent links upward. RelativesAndSelf gathers references, the type
 * and its parents in an order where a referenced type comes before the types that reference it.
 * Equality and hashing use only Name with the default string comparer, so the list lookups in both
 * walks treat same-named instances as one node, while the self-checks compare instances by
 * reference.
 */
using System;
using System.Collections.Generic;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.Misc
{
    public class IntegrationType : IEquatable<IntegrationType>
    {
        /// <summary>
        /// Holds the bracketed type name that ToString puts before the name and mode.
        /// </summary>
        private static readonly string s_name;
        private static readonly IEqualityComparer<string> s_stringComparer;
        private readonly List<IntegrationType> m_parents;
        private readonly List<IntegrationType> m_references;

        static IntegrationType()
        {
            s_name = string.Format("[{0}]", typeof(IntegrationType).Name);
            s_stringComparer = EqualityComparer<string>.Default;
        }

        public IntegrationType(string name, IntegrationMode integrationMode, IEntityParser parser, bool isSecured)
        {
            m_parents = new List<IntegrationType>();
            m_references = new List<IntegrationType>();
            Name = name;
            IntegrationMode = integrationMode;
            Parser = parser;
            IsSecured = isSecured;

        }

        public override string ToString()
        {
            return string.Format("{0} {1} {2}", s_name, Name, IntegrationMode);
        }

        public String Name { get; private set; }
        public IntegrationMode IntegrationMode { get; private set; }
        public IEntityParser Parser { get; private set; }
        public bool IsSecured { get; private set; }
        public IEnumerable<IntegrationType> Parents { get { return m_parents; } }
        public IEnumerable<IntegrationType> References { get { return m_references; } }

        public IEnumerable<IntegrationType> AncestorParentsAndSelf
        {
            get
            {
                var result = new List<IntegrationType>();
                GetAncestorParentsAndSelf(this, result);
                return result;
            }
        }

        public IEnumerable<IntegrationType> RelativesAndSelf
        {
            get
            {
                var result = new List<IntegrationType>();
                GetRelativesAndSelf(this, result, new List<IntegrationType>());
                return result;
            }
        }

        /// <summary>
        /// Post-order walk: unvisited references are walked first, then the item is added, then
        /// each parent with no pending reference is walked. Example: with A referencing B,
        /// B.RelativesAndSelf adds B, finds A has no pending reference and yields [B, A];
        /// A.RelativesAndSelf walks B first and also yields [B, A].
        /// </summary>
        private static void GetRelativesAndSelf(IntegrationType item, List<IntegrationType> result, List<IntegrationType> visited)
        {
            if (!visited.Contains(item))
            {
                visited.Add(item);
            }

            // An item already in the result is not walked again, which together with the visited
            // list keeps cycles from recursing forever.
            if (!result.Contains(item))
            {
                foreach (var itemReference in item.References)
                {
                    if (itemReference != item && !visited.Contains(itemReference))
                    {
                        GetRelativesAndSelf(itemReference, result, visited);
                    }
                }

                result.Add(item);

                foreach (var itemParent in item.Parents)
                {
                    // A parent skipped here is not marked visited, so it can still be reached
                    // later through another type's parents loop.
                    if (itemParent != item && !visited.Contains(itemParent) && !HasPendingReference(itemParent, result, visited, new List<IntegrationType>()))
                    {
                        GetRelativesAndSelf(itemParent, result, visited);
                    }
                }
            }
        }

        private static bool HasPendingReference(IntegrationType item, List<IntegrationType> result, List<IntegrationType> visited, List<IntegrationType> seen)
        {
            // A reference that is visited but not yet in result is still being walked; it adds this
            // type later. References not visited yet are followed, since walking them would reach
            // such a type too.
            seen.Add(item);
            foreach (var reference in item.References)
            {
                if (visited.Contains(reference) ? !result.Contains(reference) : !seen.Contains(reference) && HasPendingReference(reference, result, visited, seen))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Pre-order walk: the item comes first, then each parent chain; the Contains check skips
        /// types already added, so a diamond or cycle of parents is listed once.
        /// </summary>
        private static void GetAncestorParentsAndSelf(IntegrationType item, List<IntegrationType> result)
        {
            if (!result.Contains(item))
            {
                result.Add(item);

                foreach (var itemParent in item.Parents)
                {
                    GetAncestorParentsAndSelf(itemParent, result);
                }
            }
        }

        /// <summary>
        /// A null array is ignored and a type never links to itself; adding the same reference
        /// again adds it again to both lists.
        /// </summary>
        public void AddReferences(IntegrationType[] references)
        {
            if (references != null)
            {
                foreach (var reference in references)
                {
                    if (reference != this)
                    {
                        reference.m_parents.Add(this);
                        m_references.Add(reference);
                    }
                }
            }
        }

        #region IEquatable Implementation

        public override int GetHashCode()
        {
            return s_stringComparer.GetHashCode(Name);
        }

        public override bool Equals(object obj)
        {
            return obj is IntegrationType && Equals((IntegrationType) obj);
        }

        public bool Equals(IntegrationType other)
        {
            return other != null && s_stringComparer.Equals(Name, other.Name);
        }

        #endregion
    }
}

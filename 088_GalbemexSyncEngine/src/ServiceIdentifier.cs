/*
 * Identifies a service instance by a name and a GUID, with equality and hashing that both combine
 * the two values through default comparers. Setting the GUID also raises a flag recording that it
 * was assigned, but that flag takes no part in comparison.
 */
#region --- Using directives ---

using System;
using System.Collections.Generic;
using System.Diagnostics;

#endregion

namespace Galbemex.SyncEngine
{
    [DebuggerDisplay("{InstanceName}")]
    public struct ServiceIdentifier : IEquatable<ServiceIdentifier>
    {
        #region Overrides of ValueType

        public string InstanceName { get; set; }

        /// <summary>
        /// Assigning Guid.Empty still raises InstanceGuidSet, while a default instance holds
        /// Guid.Empty with the flag false.
        /// </summary>
        public Guid InstanceGuid {
            get
            {
                return m_instanceGuid;
            }
            set
            {
                m_instanceGuid = value;
                InstanceGuidSet = true;
            }
        }

        /// <summary>
        /// Neither compared nor hashed, so the two cases above are equal.
        /// </summary>
        public bool InstanceGuidSet { get; private set; }

        public override string ToString()
        {
            return InstanceName;
        }

        public override int GetHashCode()
        {
            // ReSharper disable once NonReadonlyMemberInGetHashCode
            int hash = 5;

            // The result expands to 2645 + 23 × nameHash + guidHash, and a null name hashes as 0.
            hash = 23 * hash + s_stringComparer.GetHashCode(InstanceName);
            hash = 23 * hash + s_guidComparer.GetHashCode(InstanceGuid);
            return hash;
        }

        public override bool Equals(object obj)
        {
            return (obj is ServiceIdentifier) && Equals((ServiceIdentifier)obj);
        }

        #endregion

        #region Implementation of IEquatable<ServiceIdentifier>

        public bool Equals(ServiceIdentifier other)
        {
            // Name comparison is ordinal and case-sensitive, and two null names are equal.
            return s_stringComparer.Equals(InstanceName, other.InstanceName)
                   && s_guidComparer.Equals(InstanceGuid, other.InstanceGuid);
        }

        #endregion

        #region Private Fields

        private static readonly IEqualityComparer<string> s_stringComparer = EqualityComparer<string>.Default;
        private static readonly IEqualityComparer<Guid> s_guidComparer = EqualityComparer<Guid>.Default;

        private Guid m_instanceGuid;
        #endregion
    }
}

namespace Galbemex.SyncEngine.ExchangeData.Util
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Struct representing a 128bit compact key.
    /// Assumptions made here include some things:
    /// - The default hashcode is sufficiently random (and not dependent on the real values)
    /// - Sufficiently collision-free
    /// - Evenly distributed across the bits
    /// These are all reasonable assumptions to make with the default hashcode implementation.
    /// </summary>
    internal struct CompactKey : IEquatable<CompactKey>
    {
        private static readonly IEqualityComparer<long> s_longComparer;

        public long Key1 { get; set; }

        public long Key2 { get; set; }

        static CompactKey()
        {
            s_longComparer = EqualityComparer<long>.Default;
        }

        /// <summary>
        /// Addition is symmetric, so (1, 2) and (2, 1) share a hash. Equals still tells them apart
        /// because it compares each half in its own position.
        /// </summary>
        public override int GetHashCode()
        {
            // Adding the two halves together is sufficient random:
            return s_longComparer.GetHashCode(Key1) + s_longComparer.GetHashCode(Key2);
        }

        public override bool Equals(object obj)
        {
            // Null or another boxed type returns false.
            return (obj is CompactKey) && Equals((CompactKey)obj);
        }

        public bool Equals(CompactKey other)
        {
            return s_longComparer.Equals(Key1, other.Key1)
                && s_longComparer.Equals(Key2, other.Key2);
        }
    }
}

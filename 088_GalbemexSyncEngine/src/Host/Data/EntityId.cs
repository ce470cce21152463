namespace Galbemex.SyncEngine.Host.Data
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Simple struct which identifies an entity using a combination of the publicId and type attributes of an entity.
    /// </summary>
    public struct EntityId : IEquatable<EntityId>
    {
        private static readonly IEqualityComparer<string> s_stringIdComparer;

        /// <summary>
        /// Gets or sets the type of entity.
        /// </summary>
        /// <value>
        /// The type of entity.
        /// </value>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the public entity id.
        /// </summary>
        /// <value>
        /// The public entity id.
        /// </value>
        public string PublicId { get; set; }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return string.Format("[EntityId [Type:{0}], [PublicId:{1}]]", Type, PublicId);
        }

        /// <summary>
        /// Determines whether this instance is empty.
        /// Instance is empty if either type or publicId is empty
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is empty; otherwise, <c>false</c>.
        /// </returns>
        public bool IsEmpty()
        {
            var result = false;
            // Whitespace-only values count as missing, so a default instance with both parts null
            // is empty. Equality does not apply this rule, so a null id and a "  " id are both
            // empty yet unequal.
            if (string.IsNullOrWhiteSpace(this.PublicId) || string.IsNullOrWhiteSpace(this.Type))
            {
                result = true;
            }

            return result;
        }

        static EntityId()
        {
            // This is an ordinal, case-sensitive comparison, so "Order" and "order" differ.
            // Hashing and equality share it, so equal ids always hash alike.
            s_stringIdComparer = EqualityComparer<string>.Default;
        }

        /// <summary>
        /// Gets the hash code of the object, which uses arbitrarily chosen prime numbers in the calculation of the hash.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object" />.
        /// </returns>
        public override int GetHashCode()
        {
            // Weighting Type by 37 keeps swapped values apart, e.g. Type "a" with PublicId "b"
            // versus Type "b" with PublicId "a". A null part hashes as 0, so the default instance
            // hashes to 0.
            return (s_stringIdComparer.GetHashCode(this.Type) * 37) + s_stringIdComparer.GetHashCode(this.PublicId);
        }

        /// <summary>
        /// Determines whether the specified <see cref="EntityId"/> is equal to the current <see cref="EntityId" />.
        /// </summary>
        /// <param name="other">The object to compare with the current object. </param>
        /// <returns>
        /// true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        public bool Equals(EntityId other)
        {
            return s_stringIdComparer.Equals(this.Type, other.Type) && s_stringIdComparer.Equals(this.PublicId, other.PublicId);
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object other)
        {
            // Null or any other boxed type yields false, and the cast runs only after the type
            // test succeeds.
            return other is EntityId && Equals((EntityId)other);
        }
    }
}

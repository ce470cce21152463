/*
 * Data classes for Json.NET whose JsonProperty attributes give the wire names of natural key
 * definitions and natural key values. They also cover a request that pairs a master data type name
 * with entities, each carrying a list of natural key values.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Galbemex.SyncEngine.DefaultImplementations.Proxy.Secured
{
    /// <summary>
    /// Mirrors the NaturalKeyDefinition on MDM.
    /// </summary>
    public class NaturalKeyDefinition
    {
        /// <summary>
        /// Both natural key classes map their Id to idNaturalKeyDefinitionElement, which ties a
        /// value to the definition element with the same Id.
        /// </summary>
        [JsonProperty("idNaturalKeyDefinitionElement")]
        public int Id { get; set; }

        [JsonProperty("xPath")]
        public string XPath { get; set; }

        [JsonProperty("prefix")]
        public string Prefix { get; set; }

        [JsonProperty("namespace")]
        public string Namespace { get; set; }

        [JsonProperty("referencedMasterDataTypeName")]
        public string ReferenceMasterDataType { get; set; }

        [JsonProperty("referencedXPath")]
        public string ReferenceXPath { get; set; }

        [JsonProperty("referencePrefix")]
        public string ReferencePrefix { get; set; }

        [JsonProperty("referenceNamespace")]
        public string ReferenceNamespace { get; set; }
    }

    /// <summary>
    /// Mirrors the NaturalKeyEntity on MDM.
    /// </summary>
    public class NaturalKeyValue : IEquatable<NaturalKeyValue>
    {
        /// <summary>
        /// Two values are equal when both Id and Value match, which lets them act as keys in
        /// hash-based collections.
        /// </summary>
        [JsonProperty("idNaturalKeyDefinitionElement")]
        public int Id { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }

        public override int GetHashCode()
        {
            // Seeds with 23*31, adds the Id hash, then multiplies by 31 and by the Value hash, so
            // Value must not be null.
            return ((23*31)+Id.GetHashCode()) * 31 * Value.GetHashCode();
        }

        public bool Equals(NaturalKeyValue other)
        {
            // Uses string.CompareTo for Value, so the argument and this instance's Value must both
            // be non-null.
            return this.Id == other.Id && this.Value.CompareTo(other.Value) == 0;
        }

        public override bool Equals(object other)
        {
            // A null or other-typed argument fails the type test and returns false before the
            // typed overload runs.
            return (other is NaturalKeyValue) && Equals((NaturalKeyValue) other);
        }
    }

    /// <summary>
    /// Matches the GetPublicIdsRequest on IPP.
    /// </summary>
    public class PublicIdsRequest
    {
        [JsonProperty("masterDataTypeName")]
        public string TypeName { get; set; }
        /// <summary>
        /// Each entity carries the natural key values that identify one record of the named master
        /// data type.
        /// </summary>
        [JsonProperty("entities")]
        public List<Entity> Entities { get; set; }
    }

    /// <summary>
    /// Matches the GetPublicIdsRequest.Entity on IPP.
    /// </summary>
    public class Entity
    {
        [JsonProperty("naturalKeyValues")]
        public List<NaturalKeyValue> NaturalKeyValues { get; set; }
    }
}

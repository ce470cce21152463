/*
 * Represents a string key/value pair implementing ICustomProperty, serialized through data
 * contracts in which both members must be present.
 */
using System;
using System.Runtime.Serialization;
using Galbemex.Services.MGOPGCommon.Shared.Messaging;
using Apache.NMS;


namespace Galbemex.Services.InterOPG.Shared
{
    [DataContract(Namespace = "http://www.galbemex.example/integration/interopgms")]
    public class CustomProperty : ICustomProperty
    {

        [DataMember(IsRequired = true)]
        public String Key { get; set; }

        [DataMember(IsRequired = true)]
        public String Value { get; set; }

        /// <summary>
        /// Leaves Key and Value null until they are assigned.
        /// </summary>
        public CustomProperty()
        {
        }

        /// <summary>
        /// Stores both arguments as given, without checking them for null or empty.
        /// </summary>
        public CustomProperty(String keyName, String keyValue)
        {
            this.Key = keyName;
            this.Value = keyValue;
        }
    }
}

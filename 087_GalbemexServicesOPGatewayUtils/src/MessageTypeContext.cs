/*
 * Defines a key made of a protocol type and a payload type, plus a comparer that treats two keys
 * as equal when both strings match. This lets dictionaries and sets look up entries by value
 * rather than by reference.
 */
using System.Collections.Generic;
using Galbemex.Services.OPGateway.Shared;


namespace Galbemex.Services.OPGateway.Utils
{
    public class MessageTypeContext
    {
        public string ProtocolType { get; }


        public string PayloadType { get; }


        /// <summary>
        /// Leaves both properties null, since they are get-only and only the two-argument
        /// constructor sets them.
        /// </summary>
        public MessageTypeContext()
        {

        }


        public MessageTypeContext(string protocolType, string payloadType)
        {
            CheckValid.OPGCheckNullOrEmpty("ProtocolMessageType", protocolType);
            CheckValid.OPGCheckNullOrEmpty("PayloadMessageType", payloadType);


            this.ProtocolType = protocolType;
            this.PayloadType = payloadType;
        }


    }


    public class MessageTypeComparer : EqualityComparer<MessageTypeContext>
    {
        /// <summary>
        /// Two nulls are equal and one null is not, so callers can compare keys without checking
        /// for null first.
        /// </summary>
        public override bool Equals(MessageTypeContext x, MessageTypeContext y)
        {
            if (y == null && x == null)
                return true;
            else if (x == null || y == null)
                return false;
            else if (x.ProtocolType == y.ProtocolType && x.PayloadType == y.PayloadType)
                return true;
            return false;
        }


        /// <summary>
        /// Hashing dereferences both strings, so a key built with the parameterless constructor
        /// throws NullReferenceException here. Traced, the result is (17*23 + h(Protocol))*23 +
        /// h(Payload), and unchecked lets that wrap on overflow instead of throwing.
        /// </summary>
        public override int GetHashCode(MessageTypeContext obj)
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 23 + obj.ProtocolType.GetHashCode();
                hash = hash * 23 + obj.PayloadType.GetHashCode();
                return hash;
            }
        }
    }
}

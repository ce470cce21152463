/*
 * Declares an encode and decode pair over byte arrays; Decode also receives a size.
 */
namespace Galbemex.SyncEngine.Agents.Core.Caching
{
    using System;

    internal interface ICacheCodec
    {
        Byte[] Encode(Byte[] data);
        Byte[] Decode(Byte[] data, int size);
    }
}

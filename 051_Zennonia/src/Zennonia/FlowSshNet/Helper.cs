/*
 * Static conversions between native and managed values: raw byte buffers to arrays, Unix seconds
 * plus nanoseconds to and from UTC DateTime, and null-terminated native strings to .NET strings;
 * it also throws ObjectDisposedException naming a given object's type.
 */
using System;
using System.Runtime.InteropServices;

namespace Zennonia.FlowSshNet;

internal static class Helper
{
    /// <summary>
    /// Returns null for a null pointer, a zero size or a size above int.MaxValue, since both the
    /// array length and the Marshal.Copy count are int.
    /// </summary>
    internal static unsafe byte[] UnsignedCharsToByteArray(byte* dataPtr, uint dataSize)
    {
        if ((byte*)null != dataPtr && 0 != dataSize && 2147483647 >= dataSize)
        {
            byte[] array;
            array = new byte[(int)dataSize];
            System.Runtime.InteropServices.Marshal.Copy((nint)dataPtr, array, 0, (int)dataSize);
            return array;
        }
        return null;
    }

    internal static DateTime UnixTimeToDateTime(ulong secondsSinceUnixEpoch, uint nanoSeconds)
    {
        DateTime result;
        // Nanoseconds are rounded to the nearest millisecond: 1,499,999 ns gives 1 ms, and
        // 1,500,000 ns gives 2 ms.
        TimeSpan timeSpan = TimeSpan.FromSeconds((double)secondsSinceUnixEpoch) + TimeSpan.FromMilliseconds((int)((nanoSeconds + 500000) / 1000000));
        result = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        return result + timeSpan;
    }

    internal static void DateTimeToUnixTime(ref DateTime date, out ulong secondsSinceUnixEpoch, out uint nanoSeconds)
    {
        // The kind is forced to Utc without shifting the clock time, and only the millisecond part
        // of the span becomes nanoseconds: a span of 1.0025 s gives 1 second and 2,000,000 ns.
        TimeSpan timeSpan = DateTime.SpecifyKind(date, DateTimeKind.Utc) - new DateTime(1970, 1, 1, 0, 0, 0, 0);
        secondsSinceUnixEpoch = (ulong)timeSpan.TotalSeconds;
        nanoSeconds = (uint)(timeSpan.Milliseconds * 1000000);
    }

    internal static void ThrowDisposed(object pObject)
    {
        throw new ObjectDisposedException(pObject.GetType().ToString());
    }

    internal static unsafe string WCharToNetStr(char* from)
    {
        return new string(from);
    }

    internal static unsafe string CharToNetStr(sbyte* from)
    {
        return new string(from);
    }
}

/*
 * Bit-mask helpers on 64-bit flag words. The setters take the word by value and return the changed
 * copy, so callers must store the result.
 */
using System;

namespace Galbemex.BusinessServices.Wrapper
{
    public static class Flags
    {
        static Flags()
        {
        }

        /// <summary>
        /// True only when every bit of testFlags is set. An empty mask of 0 counts as on here, and
        /// also as off in IsOff.
        /// </summary>
        public static bool IsOn(Int64 sourceFlags, Int64 testFlags)
        {
            return ((sourceFlags & testFlags) == testFlags);
        }

        public static bool IsOff(Int64 sourceFlags, Int64 testFlags)
        {
            return ((sourceFlags & testFlags) == 0);
        }

        public static long SetOn(Int64 sourceFlags, Int64 testFlags)
        {
            sourceFlags |= testFlags;
            return sourceFlags;
        }

        public static long SetOff(Int64 sourceFlags, Int64 testFlags)
        {
            sourceFlags &= ~testFlags;
            return sourceFlags;
        }

        public static long SetOnOrOff(bool on, Int64 sourceFlags, Int64 testFlags)
        {
            if (on) return SetOn(sourceFlags, testFlags);
            else return SetOff(sourceFlags, testFlags);
        }
    }
}

/*
 * Stateless bit-mask helpers with byte, short, int and long overloads that behave alike. The
 * conditional and toggle forms call the basic test and set methods, so IsOn defines what a
 * multi-bit mask means everywhere. Values are passed and returned by value, so callers must assign
 * the result.
 */
namespace Galbemex.Core
{
    public static class BitManipulation
    {
        #region IsOn

        /// <summary>
        /// True only when every bit of flag is set in testValue, so a multi-bit mask needs all its
        /// bits. With 6 (binary 110), flag 4 gives 6&amp;4=4, which is true; flag 5 gives
        /// 6&amp;5=4, not 5, which is false. A zero flag is always on.
        /// </summary>
        public static bool IsOn(byte testValue, byte flag)
        {
            return ((testValue & flag) == flag);
        }

        public static bool IsOn(short testValue, short flag)
        {
            return ((testValue & flag) == flag);
        }

        public static bool IsOn(int testValue, int flag)
        {
            return ((testValue & flag) == flag);
        }

        public static bool IsOn(long testValue, long flag)
        {
            return ((testValue & flag) == flag);
        }
        #endregion

        #region IsOff

        /// <summary>
        /// Plain negation of IsOn, so a multi-bit mask with only some of its bits set counts as
        /// off, and a zero flag is never off.
        /// </summary>
        public static bool IsOff(byte testValue, byte flag)
        {
            return IsOn(testValue, flag) == false;
        }
        public static bool IsOff(short testValue, short flag)
        {
            return IsOn(testValue, flag) == false;
        }
        public static bool IsOff(int testValue, int flag)
        {
            return IsOn(testValue, flag) == false;
        }
        public static bool IsOff(long testValue, long flag)
        {
            return IsOn(testValue, flag) == false;
        }
        #endregion

        #region IsOnOrOff
        /// <summary>
        /// A true test asks whether flag is on and a false test whether it is off; the result says
        /// whether the value is in the requested state.
        /// </summary>
        public static bool IsOnOrOff(bool test, byte testValue, byte flag)
        {
            return (test) ? IsOn(testValue, flag) : IsOff(testValue, flag);
        }

        public static bool IsOnOrOff(bool test, short testValue, short flag)
        {
            return (test) ? IsOn(testValue, flag) : IsOff(testValue, flag);
        }

        public static bool IsOnOrOff(bool test, int testValue, int flag)
        {
            return (test) ? IsOn(testValue, flag) : IsOff(testValue, flag);
        }

        public static bool IsOnOrOff(bool test, long testValue, long flag)
        {
            return (test) ? IsOn(testValue, flag) : IsOff(testValue, flag);
        }
        #endregion

        #region SetOn

        /// <summary>
        /// The byte operands are widened to int for the |, hence the cast back; no bits are lost
        /// since both inputs fit in a byte.
        /// </summary>
        public static byte SetOn(byte testValue, byte flag)
        {
            return (byte)(testValue | flag);
        }

        public static short SetOn(short testValue, short flag)
        {
            return (short)(testValue | flag);
        }

        public static int SetOn(int testValue, int flag)
        {
            return testValue | flag;
        }

        public static long SetOn(long testValue, long flag)
        {
            return testValue | flag;
        }
        #endregion

        #region SetOff

        /// <summary>
        /// ~flag on a byte yields an int with all high bits set, the &amp; keeps testValue's upper
        /// bits zero, and the cast trims back to a byte; 7 with flag 2 gives 5.
        /// </summary>
        public static byte SetOff(byte testValue, byte flag)
        {
            return (byte)(testValue & ~flag);
        }

        public static short SetOff(short testValue, short flag)
        {
            return (short)(testValue & ~flag);
        }

        public static int SetOff(int testValue, int flag)
        {
            return testValue & ~flag;
        }

        public static long SetOff(long testValue, long flag)
        {
            return testValue & ~flag;
        }
        #endregion

        #region SetOnOrOff

        /// <summary>
        /// True sets the mask bits and false clears them; all other bits are left unchanged either
        /// way.
        /// </summary>
        public static byte SetOnOrOff(bool test, byte testValue, byte flag)
        {
            return (test) ? SetOn(testValue, flag) : SetOff(testValue, flag);
        }

        public static short SetOnOrOff(bool test, short testValue, short flag)
        {
            return (test) ? SetOn(testValue, flag) : SetOff(testValue, flag);
        }

        public static int SetOnOrOff(bool test, int testValue, int flag)
        {
            return (test) ? SetOn(testValue, flag) : SetOff(testValue, flag);
        }

        public static long SetOnOrOff(bool test, long testValue, long flag)
        {
            return (test) ? SetOn(testValue, flag) : SetOff(testValue, flag);
        }
        #endregion

        #region SetOnIfOn

        /// <summary>
        /// Only ever adds bits: a false test returns testValue unchanged and clears nothing.
        /// </summary>
        public static byte SetOnIfOn(bool test, byte testValue, byte flag)
        {
            return (test)? SetOn(testValue, flag) : testValue;
        }

        public static short SetOnIfOn(bool test, short testValue, short flag)
        {
            return (test) ? SetOn(testValue, flag) : testValue;
        }

        public static int SetOnIfOn(bool test, int testValue, int flag)
        {
            return (test) ? SetOn(testValue, flag) : testValue;
        }

        public static long SetOnIfOn(bool test, long testValue, long flag)
        {
            return (test) ? SetOn(testValue, flag) : testValue;
        }
        #endregion

        #region TogleBit

        /// <summary>
        /// Flips through IsOff rather than XOR: if any bit of flag is clear, all of flag's bits are
        /// set, otherwise all are cleared. For a one-bit flag this matches XOR; for 6 (110) with
        /// flag 3 (011), 6&amp;3=2 is not 3, so the result is 7 where XOR gives 5.
        /// </summary>
        public static byte ToggleBit(byte testValue, byte flag)
        {
            return SetOnOrOff(IsOff(testValue, flag), testValue, flag);
        }

        public static short ToggleBit(short testValue, short flag)
        {
            return SetOnOrOff(IsOff(testValue, flag), testValue, flag);
        }

        public static int ToggleBit(int testValue, int flag)
        {
            return SetOnOrOff(IsOff(testValue, flag), testValue, flag);
        }

        public static long ToggleBit(long testValue, long flag)
        {
            return SetOnOrOff(IsOff(testValue, flag), testValue, flag);
        }
        #endregion
    }
}

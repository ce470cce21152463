/*
 * Stores a decimal as three serialized integers: a 64-bit low mantissa, a 32-bit high mantissa,
 * and a word with the sign in bit 0 and the power-of-ten scale in bits 1–8. FromDecimal and
 * ToDecimal convert between the two forms, and the implicit operators call them.
 */
using System.Runtime.Serialization;

namespace Galbemex.Net.DataLake.Models.KnownTypes
{
    /// <summary>
    /// Decimal value containing 19 decimal digits
    /// </summary>
    [DataContract(Name = "Currency")]
    public struct Currency
    {
        [DataMember(Name = "mantissa_lo", Order = 1, IsRequired = true)]
        public readonly ulong Low;

        [DataMember(Name = "mantissa_hi", Order = 2, IsRequired = true)]
        public readonly uint High;

        [DataMember(Name = "exponent_and_sign", Order = 3, IsRequired = true)]
        public readonly uint Scale;

        public Currency(ulong low, uint high, uint signScale)
        {
            Low = low;
            High = high;
            Scale = signScale;
        }

        public static decimal ToDecimal(Currency currency)
        {
            // A zero mantissa yields decimal.Zero whatever Scale holds, so 0.00 comes back without
            // its scale.
            if (currency.Low == 0 && currency.High == 0) return decimal.Zero;
            var low = (int)(currency.Low & 0xFFFFFFFF);
            var mid = (int)((currency.Low >> 32) & 0xFFFFFFFF);
            var high = (int)currency.High;
            var sign = (currency.Scale & 1) == 1;
            // Mask 510 keeps bits 1–8; the decimal constructor throws for scales above 28.
            var scale = (byte)((currency.Scale & 510) >> 1);
            return new decimal(low, mid, high, sign, scale);
        }

        public static Currency FromDecimal(decimal value)
        {
            var bits = decimal.GetBits(value);
            var low = ((long)bits[1]) << 32;
            var high = (ulong)bits[0] & 0xFFFFFFFF;
            var mantissa = low | (long)high;
            var exponent = (uint)bits[2];
            // Shifting by 15 moves the scale from bits 16–23 to bits 1–8, and the masks drop the
            // sign-extended bits; -1.25 gives scale 2 and sign 1, so Scale is 5.
            var sign = (uint)(((bits[3] >> 15) & 510) | ((bits[3] >> 31) & 1));
            return new Currency((ulong)mantissa, exponent, sign);
        }

        public static implicit operator Currency(decimal value)
        {
            return Currency.FromDecimal(value);
        }

        public static implicit operator decimal(Currency currency)
        {
            return Currency.ToDecimal(currency);
        }
    }
}

/*
 * Holds a settlement's payments in a list the constructor creates empty; callers add to it in
 * place, since the setter is private.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Galbemex.PaymentLink.Core.Models
{
    public class SettlementModel
    {
        /// <summary>
        /// ctor
        /// </summary>
        public SettlementModel()
        {
            Payments = new List<PaymentModel>();
        }

        /// <summary>
        /// Payments in the settlement
        /// </summary>
        public IList<PaymentModel> Payments { get; private set; }

        public override string ToString()
        {
            // With three payments this gives Settlement - lines '3'.
            return string.Format(CultureInfo.CurrentCulture, "Settlement - lines '{0}'", Payments.Count);
        }
    }
}

/*
 * Lists the settlement states; Open is zero, so it is the default value.
 */
namespace Galbemex.PaymentLink.Core
{
    public enum SettlementStatus
    {
        Open = 0,

        Pending = 1,

        PaidOut = 2,

        Failed = 3
    }
}

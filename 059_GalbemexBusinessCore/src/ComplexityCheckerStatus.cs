/*
 * Lists result codes with Ok fixed at zero; the other eight members follow as one through eight,
 * in declared order.
 */
namespace Galbemex.Business.Core
{
    public enum ComplexityCheckerStatus
    {
        Ok = 0,
        Failure,
        Length6OrLonger,
        Contains3OrMoreCharsOfUserName,
        NoCharactersInAtoZFound,
        NoCharactersInLowerAtoZFound,
        NoCharactersIn0to9Found,
        NoNonAlphaCharactersFound,
        NoUnicodeCharactersFound
    }
}

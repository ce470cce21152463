/*
 * Declares a numeric identity contract and an enum of release types.
 */
namespace Galbemex.Services.CalmeRo.Lib
{
    public interface IElement
    {
        long Id { get; }
    }

    public enum ReleaseType
    {
        /// <summary>
        /// Values are implicit, running from ReleaseMajor at 0 to HotFix at 5.
        /// </summary>
        ReleaseMajor,
        ReleaseMinor,
        ReleasePatch,
        // the server's release types
        BigBang,
        Regular,
        HotFix
    }
}

/*
 * Abstract base for contribution-loading errors; the internal constructor restricts subclasses to
 * this assembly.
 */
namespace Galbemex.BusinessModel.Meta
{
    public abstract class LoadContributionError
    {
        internal LoadContributionError()
        {
        }
    }
}

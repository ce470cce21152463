/*
 * String constants naming the three application categories.
 */
namespace Galbemex.Services.InterOPG.Shared
{
    public class ApplicationCategory
    {
        public const string OD = "ODApp";
        public const string ODP = "ODPApp";
        public const string OP = "OPApp";
    }
}

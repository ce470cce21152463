/*
 * Numbers successive versions one through six as int values.
 */
namespace Galbemex.BusinessModel.Meta
{
    internal enum ModelContributionCompressionVersion : int
    {
        v1 = 1,
        v2 = 2,
        v3 = 3,
        v4 = 4,
        v5 = 5,
        v6 = 6,

        /// <summary>
        /// Alias sharing v6's value; repoint it when adding a newer member.
        /// </summary>
        Latest = v6
    }
}

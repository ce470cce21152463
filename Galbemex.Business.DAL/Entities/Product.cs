/*
 * Maps a Product table row, with ProductNo as its only key, so KeyCondition compares that one
 * string column. It is offered as a link choice through IDocLinkItem, where Id and Text pass the
 * two stored columns straight through.
 */
using Galbemex.Business.DAL.Entities.MailLog;
using Galbemex.Business.DAL.Utilities;
using Galbemex.BusinessModel;
using F = Galbemex.BusinessModel.TableFieldNumbers.Product;

namespace Galbemex.Business.DAL.Entities
{
    /// <summary>A row of the Product table; as a link choice its number and description.</summary>
    [ModelNo((int)BusinessTable.Product)]
    public class Product : IDocLinkItem
    {
        [PrimaryKey, WriteKey, ModelNo((int)F.ProductNo)]
        public string ProductNo { get; set; }

        [ModelNo((int)F.Description)]
        public string Description { get; set; }

        public string Id
        {
            get { return ProductNo; }
        }

        public string Text
        {
            get { return Description; }
        }

        public int[] Fields
        {
            // Each get builds a new array, so a caller can change it without affecting others.
            get { return new[] { (int)F.ProductNo, (int)F.Description }; }
        }

        public override string ToString()
        {
            return ToStringHelper.ToString(this);
        }
    }
}

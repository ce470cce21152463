using Galbemex.Business.DAL.Utilities;
using Galbemex.BusinessModel;
using F = Galbemex.BusinessModel.TableFieldNumbers.Text;

namespace Galbemex.Business.DAL.Entities.MailLog
{
    /// <summary>A row of the Text table: a text of a type (such as 71, the document groups) in a language.</summary>
    [ModelNo((int)BusinessTable.Text)]
    public class Text
    {
        [PrimaryKey, WriteKey, ModelNo((int)F.TextType)]
        public int TextType { get; set; }

        [PrimaryKey, WriteKey, ModelNo((int)F.LanguageNo)]
        public int LanguageNo { get; set; }

        [PrimaryKey, WriteKey, ModelNo((int)F.TextNo)]
        public int TextNo { get; set; }

        [ModelNo((int)F.Text)]
        public string TextStr { get; set; }

        public override string ToString()
        {
            return ToStringHelper.ToString(this);
        }
    }
}

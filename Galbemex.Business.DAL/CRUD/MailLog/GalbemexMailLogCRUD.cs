/*
 * Two thin CRUD classes on the inherited Select: one reads texts by type and language, the other
 * adds a LIKE search on any column of any mapped entity.
 */
using System.Collections.Generic;
using Galbemex.Business.DAL.Client;
using Galbemex.Business.DAL.Entities.MailLog;
using Galbemex.BusinessServices.Generic;
using F = Galbemex.BusinessModel.TableFieldNumbers.Text;

namespace Galbemex.Business.DAL.CRUD.MailLog
{
    public class GalbemexTextsCRUD : GalbemexCRUD<Text>
    {
        public GalbemexTextsCRUD(ExtendedGenericServiceClient client)
            : base(client)
        {
        }

        /// <summary>The texts of the type in the language.</summary>
        public Result ReadTypeAndLanguage(List<Text> texts, int textType, int languageNo)
        {
            // Both equalities must hold and the limit is 0, so every matching text is read.
            return Select(texts, x =>
            {
                x.IntegerColumnValue((long)F.TextType, ComparisonOperator.EqualTo, textType);
                x.And();
                x.IntegerColumnValue((long)F.LanguageNo, ComparisonOperator.EqualTo, languageNo);
            }, 0);
        }
    }

    public class GalbemexExtendedCRUD<T> : GalbemexCRUD<T> where T : class, new()
    {
        public GalbemexExtendedCRUD(ExtendedGenericServiceClient client)
            : base(client)
        {
        }

        /// <summary>At most maxResults rows whose column is like the pattern ('%' any text).</summary>
        public Result GetLike(List<T> entities, int columnNo, string pattern, int maxResults)
        {
            // The pattern is sent as given, with no '%' added; a maxResults of 0 or below leaves
            // the row count unlimited.
            return Select(entities, x => x.StringColumnValue(columnNo, ComparisonOperator.Like, pattern), maxResults);
        }
    }
}

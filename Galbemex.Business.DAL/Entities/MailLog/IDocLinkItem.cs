namespace Galbemex.Business.DAL.Entities.MailLog
{
    /// <summary>
    /// A record an e-mail can be linked to, as a choice: its number (Id) and name (Text), and the
    /// column numbers of the two (Fields), which searches look in.
    /// </summary>
    public interface IDocLinkItem
    {
        string Id { get; }

        string Text { get; }

        int[] Fields { get; }
    }
}

/*
 * Host callbacks: Notification delivers one notification for a company, and three Accept overloads
 * take resync, restore or sync change arrays and return a bool.
 */
namespace Galbemex.SyncEngine.Host
{
  using Changesets;
  using Host.Data;

  public interface INotify
  {
    void Notification(Data.Company company, Data.Notification notification);

    bool Accept(Company company, ResyncChange[] changes);

    bool Accept(Company company, RestoreChange[] changes);

    bool Accept(Company company, SyncChange[] changes);
  }
}

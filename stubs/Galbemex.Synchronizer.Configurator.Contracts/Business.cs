// Plain stand-in for the Synchronizer Configurator's business contracts (the Configurator is the
// host that loads the business plug-in and is outside the tree): the members the plug-in uses.
using System.Collections.Generic;

namespace Galbemex.Synchronizer.Configurator.Contracts.Business
{
    /// <summary>What the Configurator asks of a business back end: licence, sign-in, products and users.</summary>
    public interface IBusinessManager
    {
        void Activate(string customerNo, string activationKey, string licenseType);

        void Connect(string siteId, string userName, string password, string customerId, string catalogDatabase, string customerDatabase, string sqlLocation, string sqlCustomConnectionString);

        List<IBusinessProduct> GetProducts();

        List<IBusinessUser> GetUsers();
    }

    public interface IBusinessProduct
    {
        string Id { get; set; }

        string DisplayName { get; set; }
    }

    public interface IBusinessUser
    {
        int Id { get; set; }

        string DisplayName { get; set; }

        string Email { get; set; }
    }

    public class BusinessProduct : IBusinessProduct
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
    }

    public class BusinessUser : IBusinessUser
    {
        public int Id { get; set; }

        public string DisplayName { get; set; }

        public string Email { get; set; }
    }
}

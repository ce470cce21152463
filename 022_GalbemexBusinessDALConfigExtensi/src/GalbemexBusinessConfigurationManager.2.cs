/*
 * Links a configuration front end to a business data store: callers activate a license, connect,
 * and then read products and employees as interface objects. Activate runs license activation and
 * then a license check for the requested type, and throws if either one fails. Connect creates the
 * shared access object that GetProducts and GetUsers both use, so it must be called before them.
 * Connect also checks the credentials by requiring at least one employee. Deriving from
 * MarshalByRefObject lets callers use the object across application domains.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Galbemex.Business.DAL.Entities;
using Galbemex.Licensing.Client;
using Galbemex.Synchronizer.Configurator.Contracts.Business;

namespace Galbemex.Business.DAL.ConfigExtensions
{
    public class GalbemexBusinessConfigurationManager : MarshalByRefObject, IBusinessManager
    {
        private GalbemexBusinessAccess _access;

        /// <summary>
        /// Returning null gives the remoting lease no expiry, so a remote caller's proxy stays
        /// valid as long as the object is in use.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>
        /// Activation comes first and the check for syncType second. Each step throws
        /// ApplicationException with the failure reason and result type, so the method either
        /// returns true or throws.
        /// </summary>
        private bool CheckLicense(int clientId, string activation, string syncType)
        {
            //Directory for storage of license key, properties and instance data file
            string localAppData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Lorvono Galbemex Business Exchange Synchronizer");
            // The license client keeps its key and instance data in this folder, so the folder is
            // created before the client is built.
            if (!Directory.Exists(localAppData))
            {
                Directory.CreateDirectory(localAppData);
            }
            ClientLibrary client = new ClientLibrary(localAppData);

            LicenseResponse result = client.ActivateLicense("Lorvono", GetApplicationInstanceId("VbusExchangeSync"), "1.5,0", clientId, activation, 1001);
            if (result.Result)
            {
                Trace.WriteLine("[LICENSE INFO]: License activated");
            }
            else
            {
                throw new ApplicationException("License invalid, contact support. Do not remove the application to preserve synchronisation state! :: " + result.FailureReason + ", result type " + result.ResultType);
            }
            // Both license calls use the same instance id, which is built from the machine name,
            // so a license is bound to the machine it runs on.
            LicenseResponse check = client.CheckLicense("Lorvono", GetApplicationInstanceId("VbusExchangeSync"), syncType);
            if (check.Result)
            {
                Trace.WriteLine("[LICENSE INFO]: License granted");
            }
            else
            {
                throw new ApplicationException("License invalid, contact support. Do not remove the application to preserve synchronisation state! :: " + check.FailureReason + ", result type " + check.ResultType);
            }
            return true;
        }

        /// <summary>
        /// The id is the machine name, then a fixed suffix, then the application name, so two
        /// machines never share an id.
        /// </summary>
        private string GetApplicationInstanceId(string applicationName)
        {
            return Environment.MachineName + ".Lorvono.Com:" + applicationName;
        }

        public void Activate(string customerNo, string activationKey, string licenseType)
        {
            // int.Parse throws on an empty, non-numeric or out-of-range customer number, before
            // any license call is made.
            this.CheckLicense(int.Parse(customerNo), activationKey, licenseType);
        }

        public void Connect(string siteId, string userName, string password, string customerId, string catalogDatabase, string customerDatabase, string sqlLocation, string sqlCustomConnectionString)
        {
            int param;

            // Unlike Activate, a bad customer id does not throw here: TryParse leaves param at 0
            // and that 0 is passed on.
            int.TryParse(customerId, out param);

            this._access = new GalbemexBusinessAccess(siteId, userName, password, param, sqlLocation, catalogDatabase, customerDatabase, sqlCustomConnectionString, false, false);

            // GetUsers throws if the read fails, so this branch only catches a read that succeeds
            // with zero employees. _access stays assigned in both cases.
            if (GetUsers().Count == 0)
            {
                throw new InvalidOperationException("Cannot login to Galbemex Business or no employees are configured, please check your credentials");
            }
        }

        public List<IBusinessProduct> GetProducts()
        {
            Trace.WriteLine("Reading products [SUCCES]");
            var products = new List<Product>();
            // ReadAll fills the list it is given. If the read fails, the method logs and throws
            // instead of returning an empty list.
            var result = _access.ProductsCrud.ReadAll(products);

            if (result.IsOk)
            {
                Trace.WriteLine("Reading products [SUCCES]: count: " + products.Count);
                // Each product number becomes Id and each description becomes DisplayName. OfType
                // then casts the items to the interface type.
                return products.Select(p => new BusinessProduct() { Id = p.ProductNo, DisplayName = p.Description }).OfType<IBusinessProduct>().ToList();
            }

            Trace.WriteLine("Reading products [FAILURE]: Result: " + result.ToString());
            throw new Exception("Cannot read products: " + result.ToString());
        }

        public List<IBusinessUser> GetUsers()
        {
            var associates = new List<Associate>();
            var result = _access.AssociateCrud.ReadAllEmployees(associates);

            if (result.IsOk)
            {
                Trace.WriteLine("Reading employees contacts (ALL) [SUCCES]: count: " + associates.Count);
                // The employee SoId, Name and EMail map to Id, DisplayName and Email. Connect
                // depends on the count of this result.
                return associates.Select(e => new BusinessUser() { Id = e.SoId, DisplayName = e.Name, Email = e.EMail }).OfType<IBusinessUser>().ToList();
            }

            Trace.WriteLine("Reading employees contacts (ALL) [FAILURE]: Result: " + result.ToString());
            throw new Exception("Cannot read employee contacts: " + result.ToString());
        }
    }
}

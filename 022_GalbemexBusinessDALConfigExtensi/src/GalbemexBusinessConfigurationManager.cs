/*
 * Exposes license activation and access to Galbemex Business data through a remotable object.
 * Activate runs a license activation followed by a license check, and throws if either step fails.
 * Connect builds the data-access object in _access and then tests it by reading the employee list.
 * GetProducts and GetUsers read from _access, so Connect must run before them; they map entities
 * into interface objects and throw if a read fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Galbemex.Business.DAL.Entities;
using Galbemex.Business.DAL.Utilities;
using Galbemex.Licensing.Client;
using Galbemex.Synchronizer.Configurator.Contracts.Business;

namespace Galbemex.Business.DAL.ConfigExtensions
{
  public class GalbemexBusinessConfigurationManager : MarshalByRefObject, IBusinessManager
  {
    /// <summary>
    /// Set only by Connect and left in place even when Connect's employee check throws; GetProducts
    /// and GetUsers dereference it.
    /// </summary>
    private GalbemexBusinessAccess _access;

    /// <summary>
    /// Returning null gives the remoted object an unlimited lease, so a client's proxy is not
    /// disconnected after idle time.
    /// </summary>
    public override object InitializeLifetimeService()
    {
      return (null);
    }

    /// <summary>
    /// Activation runs before the check, and each failure throws an ApplicationException carrying
    /// the failure reason and result type, so this only ever returns true.
    /// </summary>
    private bool CheckLicense(int clientId, string activation, string syncType)
    {
      // The licensing client gets a per-user local application data folder, which is created first
      // if it is absent.
      var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ConfigStrings.GetConfigFolderName());

      if (!Directory.Exists(folder))
      {
        Directory.CreateDirectory(folder);
      }
      var lib = new ClientLibrary(folder);
      var activationResult = lib.ActivateLicense("Lorvono", GetApplicationInstanceId("VbusExchangeSync"), "1.5,0",
        clientId, activation, 1001);
      if (activationResult.Result)
      {
        System.Diagnostics.Trace.WriteLine("[LICENSE INFO]: License activated");
      }
      else
      {
        throw new ApplicationException("License invalid, contact support. Do not remove the application to preserve synchronisation state! :: " + activationResult.FailureReason + ", result type " +activationResult.ResultType);
      }
      var response = lib.CheckLicense("Lorvono", GetApplicationInstanceId("VbusExchangeSync"),
        syncType);
      if (response.Result)
      {
        System.Diagnostics.Trace.WriteLine("[LICENSE INFO]: License granted");
      }
      else
      {
        throw new ApplicationException("License invalid, contact support. Do not remove the application to preserve synchronisation state! :: " +
                                       response.FailureReason + ", result type " + response.ResultType);
      }
      return true;
    }

    private string GetApplicationInstanceId(string applicationName)
    {
      // For example, machine HOST1 and "VbusExchangeSync" give
      // "HOST1.Lorvono.Com:VbusExchangeSync".
      return Environment.MachineName + ".Lorvono.Com:" + applicationName;
    }

    public void Activate(string customerNo, string activationKey, string licenseType)
    {
      // int.Parse throws on a null or non-numeric customer number before any license call is made.
      CheckLicense(int.Parse(customerNo), activationKey, licenseType);
    }

    public void Connect(string siteId, string userName, string password, string customerId, string catalogDatabase, string customerDatabase, string sqlLocation, string sqlCustomConnectionString)
    {
      var custId = 0;
      // A non-numeric customer id leaves custId at 0 instead of failing here.
      int.TryParse(customerId, out custId);
      _access = new GalbemexBusinessAccess(siteId, userName, password, custId, sqlLocation, catalogDatabase, customerDatabase, sqlCustomConnectionString, false, false);

      // Reading employees doubles as a login test: an empty list throws here, and a failed read
      // throws from GetUsers.
      if (GetUsers().Count == 0)
      {
        throw new InvalidOperationException("Cannot login to Galbemex Business or no employees are configured, please check your credentials");
      }
    }

    public List<IBusinessProduct> GetProducts()
    {
      System.Diagnostics.Trace.WriteLine("Reading products [SUCCES]");
      var products = new List<Product>();
      var result = _access.ProductsCrud.ReadAll(products);
      if (result.IsOk)
      {
        System.Diagnostics.Trace.WriteLine("Reading products [SUCCES]: count: " + products.Count);
        // Only ProductNo and Description are carried over; OfType turns the sequence into the
        // interface type.
        return products.Select(p => new BusinessProduct() { Id = p.ProductNo, DisplayName = p.Description }).OfType<IBusinessProduct>().ToList();
      }
      System.Diagnostics.Trace.WriteLine("Reading products [FAILURE]: Result: " + result);
      throw new Exception("Cannot read products: " + result);
    }

    public List<IBusinessUser> GetUsers()
    {
      var contacts = new List<Associate>();
      var result = _access.AssociateCrud.ReadAllEmployees(contacts);
      if (result.IsOk)
      {
        System.Diagnostics.Trace.WriteLine("Reading employees contacts (ALL) [SUCCES]: count: " + contacts.Count);
        // Only SoId, Name and EMail are carried over to each user.
        return contacts.Select(e => new BusinessUser() { Id = e.SoId, DisplayName = e.Name, Email = e.EMail }).OfType<IBusinessUser>().ToList();
      }
      System.Diagnostics.Trace.WriteLine("Reading employees contacts (ALL) [FAILURE]: Result: " + result);
      throw new Exception("Cannot read employee contacts: " + result);
    }
  }
}

/*
 * Holds the connection settings for one firm together with the service client built from them. The
 * constructor creates the client at once. test opens the client and probes it with a FirmData
 * read. checkConnection runs the same probe and replaces the client whenever the probe or the
 * client state shows a problem. Dispose closes the client.
 */
using System;
using Galbemex.Business.DAL;
using Galbemex.Business.DAL.CRUD;
using Galbemex.Business.DAL.Client;
using Galbemex.Business.DAL.Entities.MailLog;

using InfoBridge.Connector.Logging;
using System.Collections.Generic;

namespace Galbemex.Business.MailLog.Connection
{
  public class GalbemexBusinessClientConfiguration : IDisposable
  {
    public ExtendedGenericServiceClient Client { get; set; }
    public string FirmName { get; set; }
    public string SiteID { get; set; }
    public string Username { get; set; }
    public string Password { get; set; }
    public int CustomerId { get; set; }
    public bool UseImpersonation { get; set; }
    public string MailLogPath { get; set; }
    public bool UseSolId { get; set; }
    public string SystemUserName { get; set; }
    public string SystemUserPassword { get; set; }
    public bool AllowRegisteredAssociatesOnly { get; set; }
    /// <summary>
    /// The three org field numbers, kept in constructor order.
    /// </summary>
    public int[] orgFiels { get; set; }
    /// <summary>
    /// Not assigned in this class, so it remains null unless a caller sets it.
    /// </summary>
    public List<System.Delegate> SearchDelegates { get; set; }

    public GalbemexBusinessClientConfiguration(string firmName, string siteId, string username, string password, int customerId, bool useImpersonation, string mailLogPath, int orgFieldFirst, int orgFieldSecond, int orgFieldThird, bool useSolId, bool securityRegisteredAssociates, string systemUserName, string systemUserPassword)
    {
      FirmName = firmName;
      SiteID = siteId;
      Username = username;
      Password = password;
      CustomerId = customerId;
      UseImpersonation = useImpersonation;
      MailLogPath = mailLogPath;
      UseSolId = useSolId;
      SystemUserName = systemUserName;
      SystemUserPassword = systemUserPassword;

      orgFiels = new int[] { orgFieldFirst, orgFieldSecond, orgFieldThird };
      AllowRegisteredAssociatesOnly = securityRegisteredAssociates;

      // The client exists as soon as construction finishes, so the other methods can use Client
      // without connecting first.
      connect();
    }

    private void connect()
    {
      Client = GalbemexBusinessAccess.GetClient(SiteID, Username, Password, CustomerId, UseImpersonation, UseSolId, SystemUserName, SystemUserPassword);
    }

    /// <summary>
    /// Close failures are logged and ignored, so a broken client never stops a new one from being
    /// created. connect then overwrites Client.
    /// </summary>
    public void reconnect()
    {
      try
      {
        Client.Close();
      }
      catch (Exception x)
      {
        Logger.LogMethod(LoggingLevel.Error, x);
      }

      connect();
      Logger.LogMethodName(LoggingLevel.Debug, "Reconnect successful.");
    }

    /// <summary>
    /// Returns "OK" only when the read succeeded and the client is Opened. Otherwise it returns the
    /// result's message, or a generic text when there is no result. Exceptions from Open or the
    /// read propagate to the caller.
    /// </summary>
    public string test()
    {
      Client.Open();

      //Test if we can read anything
      Result testResult = testRequest();

      if (testResult != null && testResult.IsOk && Client.State == System.ServiceModel.CommunicationState.Opened)
      {
        return "OK";
      }
      else
      {
        if (testResult != null)
        {
          return testResult.Message;
        }
        else
        {
          return "Could not connect to Galbemex, check your settings.";
        }
      }
    }

    public void checkConnection()
    {
      Logger.LogMethodName(LoggingLevel.Debug, "Checking connection to Galbemex Business Services Host");
      bool exceptionThrown = false;
      Result testResult = null;

      try
      {
        testResult = testRequest();
      }
      catch (Exception x)
      {
        exceptionThrown = true;
        Logger.LogMethod(LoggingLevel.Error, x);
      }

      // The non-short-circuit | evaluates all three checks. A reconnect follows on a thrown probe,
      // a result that is not OK, or a client that is null or neither Opened nor Opening, for
      // example still Created.
      if (exceptionThrown |
         (testResult != null && !testResult.IsOk) |
         (Client == null || Client != null && (Client.State != System.ServiceModel.CommunicationState.Opened && Client.State != System.ServiceModel.CommunicationState.Opening)))
      {
        Logger.LogMethodName(LoggingLevel.Info, "Connection was lost, attempting reconnect.");
        try
        {
          reconnect();
        }
        catch (Exception x)
        {
          // A failed reconnect is wrapped with a user-facing message, and the original exception
          // is kept as the inner exception.
          throw new Exception("Failed to connect to Galbemex Business, contact your administrator.", x);
        }
      }
    }

    private Result testRequest()
    {
      // Reads with an empty FirmData purely as a probe; the data read is not used.
      return new GalbemexCRUD<FirmData>(Client).Read(new FirmData());
    }

    public void Dispose()
    {
      try
      {
        // Close failures are logged rather than thrown, so disposal never raises.
        Client.Close();
      }
      catch (Exception x)
      {
        Logger.Log(LoggingLevel.Error, x);
      }
    }
  }
}

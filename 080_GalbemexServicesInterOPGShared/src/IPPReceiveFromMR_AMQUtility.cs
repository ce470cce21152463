/*
 * Receives messages from an ActiveMQ queue over a failover broker URI, using a configurable number
 * of AMQConsumer objects that share one connection, while subclasses supply Process for
 * IntegrationMessage handling. The constructors validate their arguments and call Initialize,
 * which builds the NMS factory and calls EstablishConnection. EstablishConnection creates the
 * connection, with credentials when both are set, makes it transactional with unlimited
 * redelivery, and rebuilds the consumer list. Open starts the connection, rebuilding it first if
 * Close has set the reestablish flag. Close shuts every consumer and then the connection, and the
 * On* hooks let subclasses act around opening and closing.
 */
using System;
using System.Messaging;
using Apache.NMS;
using Apache.NMS.ActiveMQ;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Messaging;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;

namespace Galbemex.Services.InterOPG.Shared
{
  public abstract class IPPReceiveFromMR_AMQUtility
  {
    private IConnectionFactory m_factory;
    private readonly System.Collections.Generic.List<AMQConsumer> m_consumers;
    private IConnection m_connection;
    /// <summary>
    /// Number of AMQConsumer objects created for each connection; both constructors reject zero or
    /// negative values.
    /// </summary>
    private readonly int m_noOfConsumers;

    protected string m_username;
    protected string m_password;
    /// <summary>
    /// Set by Close and cleared by EstablishConnection; Open checks it because a closed connection
    /// is rebuilt rather than restarted.
    /// </summary>
    protected bool needToReestablishConnection = false;

    private static object lockThis = new Object();

    public abstract void Process (IntegrationMessage msg);

    /// <summary>
    /// AMQ Broker Connection string URL
    /// </summary>
    protected string AMQBrokerFailoverString { get; set; }

    /// <summary>
    /// AMQ Message Queue 
    /// </summary>
    public string QueueName { get; private set; }
    public int AMQPort { get; set; }

    public bool IsOpen { get; private set; }

    public TimeSpan DelayAfterRollback { get; set; }

    public IPPReceiveFromMR_AMQUtility (string queueName, string amqBrokerFailoverString, int noOfConsumers)
    {
      CheckValid.PluginCheckNullOrEmpty ("QueueName", queueName);
      CheckValid.PluginCheckNullOrEmpty ("ConnectionURL", amqBrokerFailoverString);

      if (!amqBrokerFailoverString.Contains ("failover"))
      {
        throw new Exception("Connection URI does not use failover protocol");
      }
      if (noOfConsumers <= 0)
      {
        throw new Exception("Number of consumers should be greater than 0");
      }

      QueueName = queueName;
      AMQBrokerFailoverString = amqBrokerFailoverString;
      m_noOfConsumers = noOfConsumers;

      m_consumers = new System.Collections.Generic.List<AMQConsumer>();

      Initialize ();
    }

    /// <summary>
    /// Works like the first constructor, but also requires a non-empty username and password, which
    /// EstablishConnection then passes to CreateConnection.
    /// </summary>
    public IPPReceiveFromMR_AMQUtility (string queueName, string amqBrokerFailoverString, int noOfConsumers, string userName, string password)
    {
      CheckValid.PluginCheckNullOrEmpty ("Username", userName);
      CheckValid.PluginCheckNullOrEmpty ("Password", password);

      CheckValid.PluginCheckNullOrEmpty ("QueueName", queueName);
      CheckValid.PluginCheckNullOrEmpty ("ConnectionURL", amqBrokerFailoverString);

      if (!amqBrokerFailoverString.Contains ("failover"))
      {
        throw new Exception("Connection URI does not use failover protocol");
      }
      if (noOfConsumers <= 0)
      {
        throw new Exception("Number of consumers should be greater than 0");
      }

      QueueName = queueName;
      AMQBrokerFailoverString = amqBrokerFailoverString;
      m_noOfConsumers = noOfConsumers;
      m_username = userName;
      m_password = password;
      m_consumers = new System.Collections.Generic.List<AMQConsumer> ();

      Initialize ();
    }

    protected void Initialize ()
    {
      try
      {
        // Create a ConnectionFactory
        m_factory = new NMSConnectionFactory (AMQBrokerFailoverString);

        // Create the connection and pass username and password if neccessary
        EstablishConnection();
      }
      catch (Exception exception)
      {
        // Any failure from the factory, the connection or consumer creation is rethrown as an
        // IPPException with code 344 and the full exception text.
        throw new IPPException ("344", "ActiveMQ Consumer exception", exception.ToString ());
      }
    }

    protected void EstablishConnection ()
    {
      // Credentials are used only when both are non-empty; the first constructor leaves them null,
      // so it always connects without them.
      if (!string.IsNullOrEmpty (m_username) && !string.IsNullOrEmpty (m_password))
      {
        m_connection = m_factory.CreateConnection (m_username, m_password);
      }
      else
      {
        m_connection = m_factory.CreateConnection ();
      }
      m_connection.AcknowledgementMode = AcknowledgementMode.Transactional; //Transacted when there is a rollback etc. there should not be decomposition.
      // -1 removes the redelivery limit, so a message whose transaction is rolled back keeps being
      // redelivered.
      m_connection.RedeliveryPolicy.MaximumRedeliveries = -1;

      // The list is cleared first so that re-establishing after Close replaces the old consumers
      // rather than adding more.
      m_consumers.Clear ();

      for (int i = 0; i < m_noOfConsumers; i++)
      {
        // Every consumer shares this one connection and receives a reference to this instance.
        m_consumers.Add (new AMQConsumer (this, m_connection, QueueName));
      }

      needToReestablishConnection = false;
    }

    /// <summary>
    /// Starts the AMQ Connection
    /// </summary>
    public void Open ()
    {
      if (IsOpen)
      {
        return;
      }

      OnOpening ();

      // After Close the old connection and its consumers are closed, so fresh ones are built
      // before Start.
      if (needToReestablishConnection)
      {
        EstablishConnection();
      }

      m_connection.Start ();

      IsOpen = true;

      OnOpened ();
    }

    public void Close ()
    {
      OnClosing ();

      // Consumers are closed before the connection they share.
      foreach (AMQConsumer consumer in m_consumers)
      {
        consumer.Close ();
      }

      m_connection.Close ();
      needToReestablishConnection = true;

      IsOpen = false;

      OnClosed ();
    }

    /// <summary>
    /// Reports the connection's own started state, which is tracked separately from IsOpen.
    /// </summary>
    public bool IsConnectionStopped ()
    {
      return !m_connection.IsStarted;
    }

    protected virtual void OnClosing ()
    {
    }

    protected virtual void OnClosed ()
    {
    }

    protected virtual void OnOpening ()
    {
    }

    protected virtual void OnOpened ()
    {
    }
  }
}

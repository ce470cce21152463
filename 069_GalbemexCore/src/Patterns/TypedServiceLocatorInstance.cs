/*
 * Extends the service registry with lifecycle control and a logger for each locator. Services are
 * IServiceLocatorObject implementations that can be started or stopped one at a time or all
 * together, and AllServicesStarted is raised after a full start. DisposeServices stops, disposes
 * and removes every unnamed service. A logger named after the locator id is created lazily, and
 * construction subscribes to LogConfigurator events so that a log configuration change, or
 * disposal, drops the logger and unsubscribes.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Xml;

using Galbemex.Core.Diagnostics.Log;
using Galbemex.Core.Diagnostics.Log.Config;

namespace Galbemex.Core.Patterns
{
	public partial class TypedServiceLocatorInstance : ServiceLocatorInstance, System.IDisposable
	{

		protected string m_serviceLocatorId;
        protected bool m_usingDefaultServiceLocatorId;
		private bool m_allServicesRunning = false;
		private LogConfigurator.ConfigurationContentChanged m_logConfigContentChanged;
		private LogConfigurator.ConfigurationFileChanged m_logConfigFileChanged;
		/// <summary>
		/// Starts true and is cleared only by StopServices; StartService and StartServices set it
		/// back to true, and StopService leaves it unchanged.
		/// </summary>
		private bool m_continueOperations = true;

		public TypedServiceLocatorInstance(string serviceLocatorId)
	        {
			m_serviceLocatorId = serviceLocatorId;
			DoInitialize();
		}

		/// <summary>
		/// Passing a parent shares its service dictionaries, so this instance also starts, stops
		/// and disposes services registered through the parent.
		/// </summary>
		public TypedServiceLocatorInstance(ServiceLocatorInstance parentServiceLocator, string serviceLocatorId)
			: base(parentServiceLocator)
	        {
			m_serviceLocatorId = serviceLocatorId;
			DoInitialize();
		}

		public event System.EventHandler AllServicesStarted;

		public bool ContinueOperations
		{
			get { return m_continueOperations; }
		}

		public bool AllServicesRunning
		{
			get { return m_allServicesRunning; }
		}

	        public string ServiceLocatorId {
			get { return m_serviceLocatorId; }
			set { m_serviceLocatorId = value; }
		}


		private Galbemex.Core.Diagnostics.Log.Logger m_logger;
		/// <summary>
		/// Created on first access and cached; FinalizeLoggers clears the cache, so the next access
		/// fetches a logger again from LogManager by the locator id.
		/// </summary>
		public Logger Logger
		{
			get
			{
				if (null == m_logger)
				{
					m_logger = Galbemex.Core.Diagnostics.Log.LogManager.GetLogger(m_serviceLocatorId);
				}

				return m_logger;
			}
		}

		/// <summary>
		/// The constraints require a ServiceLocatorObjectBase subclass, so services registered
		/// through this method can be cast to IServiceLocatorObject by StartServices and
		/// StopServices.
		/// </summary>
		public void RegisterService<ObjectType, InterfaceType>(ObjectType serviceProvider)
			where ObjectType : ServiceLocatorObjectBase, InterfaceType
			where InterfaceType : class, IServiceLocatorObject
	        {
			base.RegisterService<ObjectType,InterfaceType>(serviceProvider);
	        }                     
                  

      		public override InterfaceType GetService<InterfaceType>()
      		{
              		InterfaceType retVal = base.GetService<InterfaceType>();
      			return retVal;
      		}

		public void StartService<InterfaceType>()
			where InterfaceType : class, IServiceLocatorObject
		{
			m_continueOperations = true;
			// Throws if InterfaceType is not registered; for a ServiceLocatorObjectBase service a
			// second start does nothing, because that class checks its own running flag.
			InterfaceType service = GetService<InterfaceType>();
			service.StartOperations();
		}

		public virtual void StartServices()
		{
			Debug(f.af("UwB0AGEAcgB0AGkAbgBnACAAcwBlAHIAdgBpAGMAZQBzAA=="));
			m_continueOperations = true;
			// Each unnamed service is cast to IServiceLocatorObject, so one registered without
			// that interface throws InvalidCastException and ends the loop. Services in named
			// groups are never started here, and the start order follows the dictionary's
			// enumeration.
			foreach (Type key in m_services.Keys)
			{
				IServiceLocatorObject serviceLocatorObject = (IServiceLocatorObject) GetServiceFromDictionary(key, m_services, null);
                serviceLocatorObject.StartOperations();
			}
			
			// The flag is set and the event raised only after every start has returned without
			// throwing.
			m_allServicesRunning = true;
			if (null != AllServicesStarted) {
				AllServicesStarted(this, EventArgs.Empty);
			}
		}



		public void StopService<InterfaceType>()
			where InterfaceType : class, IServiceLocatorObject
		{
			InterfaceType service = GetService<InterfaceType>();
			service.StopOperations();
		}

		public virtual void StopServices()
		{
            		Debug("");
			// Cleared before any service stops, so code that reads ContinueOperations while the
			// stop hooks run already sees false.
			m_continueOperations = false;
			foreach (Type key in m_services.Keys)
			{
				IServiceLocatorObject serviceLocatorObject = (IServiceLocatorObject) GetServiceFromDictionary(key, m_services, null);
                		serviceLocatorObject.StopOperations();
			}
			m_allServicesRunning = false;
		}

		public virtual void DisposeServices()
		{
			StopServices();
            		Debug("");

			// The keys are copied first so that the loop writing m_services[key] does not
			// enumerate the dictionary it modifies.
			List<Type> mapKeySet = new List<Type>();
			foreach (Type key in m_services.Keys)
			{
				mapKeySet.Add(key);                             
			}                                                   
                                                                
			foreach (Type key in mapKeySet)
			{                                                   
				IServiceLocatorObject serviceLocatorObject = (IServiceLocatorObject) GetServiceFromDictionary(key, m_services, null);
				// The entry is set to null before Dispose, so a lookup of this type during
				// disposal returns null instead of the object being disposed.
				m_services[key] = null;
				if (serviceLocatorObject is System.IDisposable)
				{
					((System.IDisposable) serviceLocatorObject).Dispose();
				}
			}
			// Clear removes the types as well, so HasService is false and GetService throws until
			// services are registered again.
			m_services.Clear();
		}



		// Convenience Methods --------------------------------------------

		public void Debug(string logMessage)
                {
                        // The level is checked first, so disabled debug logging costs only this
                        // check.
                        if (Logger.IsEnabledForLevel(Galbemex.Core.Diagnostics.Log.Level.Debug))
                        {
                                Logger.Debug(logMessage);
                        }
                }

                public void Debug(string logMessage, object messageDetail)
                {
                        if (Logger.IsEnabledForLevel(Galbemex.Core.Diagnostics.Log.Level.Debug))
                        {
                                Logger.Debug(logMessage, messageDetail);
                        }
                }

                public void Debug(string logMessage, Exception ex)
                {
                        if (Logger.IsEnabledForLevel(Galbemex.Core.Diagnostics.Log.Level.Debug))
                        {
                                Logger.Debug(logMessage, ex);
                        }
                }

                /// <summary>
                /// The delegate is called only when Debug is enabled, so building the message is
                /// skipped otherwise.
                /// </summary>
                public void Debug(LogMessageDelegate logMessageDelegate)
                {
                        if (Logger.IsEnabledForLevel(Galbemex.Core.Diagnostics.Log.Level.Debug))
                        {
                                Logger.Debug(logMessageDelegate());
                        }
                }

                public void Debug(LogMessageDelegate logMessageDelegate, object messageDetail)
                {
                        if (Logger.IsEnabledForLevel(Galbemex.Core.Diagnostics.Log.Level.Debug))
                        {
                                Logger.Debug(logMessageDelegate(), messageDetail);
                        }
                }

                public void DebugFormat(string format, params object[] args)
                {
                        if (Logger.IsEnabledForLevel(Galbemex.Core.Diagnostics.Log.Level.Debug))
                        {
                                // String.Format runs only when Debug is enabled, so a format
                                // string that does not match args throws FormatException only
                                // then.
                                string logMessage = String.Format(format, args);
                                Logger.Debug(logMessage);
                        }
                }





		/// <summary>Implementation of IDisposable interface.</summary>
		/// <returns>Nothing.</returns>
		void System.IDisposable.Dispose()
		{
			// Services are disposed before the logger is released, so the Debug calls in
			// StopServices and DisposeServices run first.
			DisposeServices();                                  
                 	FinalizeLoggers();                         
		}

		private void DoInitialize()
		{
			// The handlers are kept in fields so the same delegate instances can be removed in
			// UnregisterLogConfiguratorEvents.
			m_logConfigContentChanged = new LogConfigurator.ConfigurationContentChanged(OnLogConfigurationContentChanged);
			m_logConfigFileChanged = new LogConfigurator.ConfigurationFileChanged(OnLogConfigurationFileChanged);
			LogConfigurator.GetInstance().ConfigurationContentChangedEvent += m_logConfigContentChanged;
			LogConfigurator.GetInstance().ConfigurationFileChangedEvent += m_logConfigFileChanged;
		}

		private void UnregisterLogConfiguratorEvents()
		{
			LogConfigurator.GetInstance().ConfigurationContentChangedEvent -= m_logConfigContentChanged;
			LogConfigurator.GetInstance().ConfigurationFileChangedEvent -= m_logConfigFileChanged;
		}

		private void OnLogConfigurationFileChanged(string fileName, XmlElement configuration)
		{
			// A change to either the configuration file or its content releases this locator's
			// logger.
			FinalizeLoggers();
		}

		private void OnLogConfigurationContentChanged(XmlElement configuration)
		{
			FinalizeLoggers();
		}

		private void FinalizeLoggers()
		{
			// Unsubscribes both handlers, disposes the logger registered under the locator id and
			// clears the cached reference.
			UnregisterLogConfiguratorEvents();
			Galbemex.Core.Diagnostics.Log.LogManager.DisposeLogger(m_serviceLocatorId);
			m_logger = null;
		}
	}

}

#pragma warning restore 1591

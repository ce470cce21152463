/*
 * Provides a process-wide service registry. ServiceLocator is a singleton, built in its static
 * constructor, that forwards every call to one ServiceLocatorInstance. That instance keeps an
 * unnamed map from interface type to provider plus named groups, each with its own type map, and
 * lookups throw when a type or group is missing. ServiceLocatorObjectBase gives services a
 * start/stop lifecycle that ignores repeated calls, runs the subclass hooks and raises events.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;

namespace Galbemex.Core.Patterns
{
	public class ServiceLocator
	{

        /// <summary>
        /// Assigned once in the static constructor, so Instance is non-null from the first use of
        /// the class.
        /// </summary>
        private static ServiceLocator instance = null;
	private static bool initialized = false;
	private ServiceLocatorInstance defaultServiceLocatorInstance;

        /// <summary>
        /// The flag is false before the instance is built, so the Initialize call in the private
        /// constructor always reaches DoInitialize.
        /// </summary>
        static ServiceLocator()
		{
            		initialized = false;

			instance = new ServiceLocator();
		}

		private ServiceLocator()
		{
			Initialize();
		}

		public static ServiceLocator Instance
		{
			get { return instance; }
		}

		/// <summary>
		/// The static flag makes later public calls keep the existing inner instance and its
		/// registrations instead of replacing them.
		/// </summary>
		public void Initialize()
		{
			if (false == initialized) {
				DoInitialize();
				initialized = true;
			}
		}


		private void DoInitialize()
		{
			defaultServiceLocatorInstance = new ServiceLocatorInstance();
		}


		public void RegisterService<InterfaceType, ObjectType>(ObjectType serviceProvider)
			where InterfaceType : class 
			where ObjectType : InterfaceType
		{
			// The type arguments are swapped here because ServiceLocatorInstance takes the object
			// type first and the interface type second.
			defaultServiceLocatorInstance.RegisterService<ObjectType,InterfaceType>(serviceProvider);
		}

		public void RegisterService<InterfaceType>(string groupName, object serviceProvider)
			where InterfaceType : class 
		{
			defaultServiceLocatorInstance.RegisterService<InterfaceType>(groupName, serviceProvider);
		}

		

		public InterfaceType GetService<InterfaceType>()
			where InterfaceType : class
		{
			return defaultServiceLocatorInstance.GetService<InterfaceType>();
		}

		public InterfaceType GetService<InterfaceType>(string groupName)
			where InterfaceType : class
		{
			return defaultServiceLocatorInstance.GetService<InterfaceType>(groupName);
		}

		/// <summary>
		/// Checks only the unnamed registrations, so a service registered under a group name is not
		/// reported here.
		/// </summary>
		public bool HasService<InterfaceType>()
		{
			return defaultServiceLocatorInstance.HasService(typeof(InterfaceType));
		}

	}



	public class ServiceLocatorInstance
	{
    		/// <summary>
    		/// Maps a group name to its own type-to-provider map; each group is independent of
    		/// m_services and of every other group.
    		/// </summary>
    		protected Dictionary<string, Dictionary<Type, Object>> m_namedServices
      			= new Dictionary<string, Dictionary<Type, Object>>();
		protected Dictionary<Type, Object> m_services
			= new Dictionary<Type, Object>();



	        public ServiceLocatorInstance()
		{
		}

		/// <summary>
		/// A non-null parent makes this instance share the parent's dictionaries by reference, so
		/// registrations made through either one are visible to both; null keeps fresh empty maps.
		/// </summary>
		public ServiceLocatorInstance(ServiceLocatorInstance parentServiceLocatorInstance)
		{
			if (null != parentServiceLocatorInstance) {
				m_namedServices = parentServiceLocatorInstance.m_namedServices;
				m_services = parentServiceLocatorInstance.m_services;
			}
		}


		public virtual void RegisterService<ObjectType,InterfaceType>(ObjectType serviceProvider)
			where ObjectType : InterfaceType 
			where InterfaceType : class
		{
			// Dictionary.Add throws ArgumentException when the interface type is already
			// registered, so each type has at most one unnamed provider.
			m_services.Add(typeof(InterfaceType), serviceProvider);
		}

		public virtual void RegisterService<InterfaceType>(string groupName, object serviceProvider)
			where InterfaceType : class 
		{
	      		// A group is created on its first registration, and a duplicate type within one
	      		// group throws from Add. Because serviceProvider is typed object, a mismatch with
	      		// InterfaceType only shows up as an InvalidCastException when the generic
	      		// GetService casts it.
	      		if (!m_namedServices.ContainsKey(groupName))
	      		{
		     	 	m_namedServices.Add(groupName, new Dictionary<Type, Object>());
	      		}
	      		m_namedServices[groupName].Add(typeof(InterfaceType), serviceProvider);
		}



		public virtual InterfaceType GetService<InterfaceType>()
			where InterfaceType : class
		{
			return GetServiceFromDictionary<InterfaceType>(m_services, null);
		}

		public virtual object GetService(Type interfaceType)
		{
			return GetServiceFromDictionary(interfaceType, m_services, null);
		}

		public virtual InterfaceType GetService<InterfaceType>(string groupName)
			where InterfaceType : class
		{
	      		// An unknown group throws before any type lookup, and the group name is appended
	      		// to the message.
	      		if (!m_namedServices.ContainsKey(groupName))
	      		{
				throw new Exception(f.af("UwBlAHIAdgBpAGMAZQBMAG8AYwBhAHQAbwByACAAaABhAHMAIABuAG8AIABvAGIAagBlAGMAdABzACAAdwBpAHQAaAAgAHQAaABlACAAZwByAG8AdQBwACAAbgBhAG0AZQAgAA==") + groupName);
		    	}

		    	return GetServiceFromDictionary<InterfaceType>(m_namedServices[groupName], groupName);
		}




		public bool HasService<InterfaceType>()
		{
			return HasService(typeof(InterfaceType));
		}

		public bool HasService(Type interfaceType)
		{
			return m_services.ContainsKey(interfaceType);
		}




		/// <summary>
		/// This is a direct cast, so a stored object that does not implement InterfaceType throws
		/// InvalidCastException, while a stored null comes back as null.
		/// </summary>
		protected InterfaceType GetServiceFromDictionary<InterfaceType>(Dictionary<Type, Object> dictionary, string groupName)
			where InterfaceType : class
		{
			Type interfaceType = typeof(InterfaceType);
            return (InterfaceType)GetServiceFromDictionary (interfaceType, dictionary, groupName);
		}	

		protected object GetServiceFromDictionary(Type lookupType, Dictionary<Type, Object> dictionary, string groupName)
		{
	      		// A missing type throws rather than returning null, so call HasService first for
	      		// an optional unnamed service; the group name is added to the message only for
	      		// named lookups.
	      		if (!dictionary.ContainsKey(lookupType))
	      		{
				string exceptionText = f.af("UwBlAHIAdgBpAGMAZQBMAG8AYwBhAHQAbwByACAAZABvAGUAcwAgAG4AbwB0ACAAaABhAHYAZQAgAGEAIAByAGUAZwBpAHMAdABlAHIAZQBkACAAbwBiAGoAZQBjAHQAIABmAG8AcgAgAA==") + lookupType;
				if (null != groupName)
				{
					exceptionText += f.af("IAB3AGkAdABoACAAZwByAG8AdQBwAE4AYQBtAGUAIAA=") + groupName;
				}
				throw new Exception(exceptionText);
	      		}
			return dictionary[lookupType];
		}
		
	}


	
	/// <summary>
	/// The interface members are implemented explicitly and call the protected hooks, so a caller
	/// must go through IServiceLocatorObject to start or stop a service.
	/// </summary>
	public abstract class ServiceLocatorObjectBase : IServiceLocatorObject
	{
        protected bool m_serviceRunning;

        event EventHandler IServiceLocatorObject.OperationStarted
        {
            add { OperationStarted += value; }
            remove { OperationStarted -= value; }
        }

        event EventHandler IServiceLocatorObject.OperationStopped
        {
            add { OperationStopped += value; }
            remove { OperationStopped -= value; }
        }

        /// <summary>
        /// The flag is set before the hook runs, so a repeated call made from inside
        /// StartOperations returns early; if the hook throws, the flag stays true and
        /// OperationStarted is not raised.
        /// </summary>
        void IServiceLocatorObject.StartOperations()
        {
            if (m_serviceRunning)
            {
                return;
            }
            m_serviceRunning = true;
            StartOperations();
            if (OperationStarted != null)
            {
                OperationStarted(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// This mirrors start: only a running service stops, the flag is cleared before the hook,
        /// and OperationStopped fires after the hook returns.
        /// </summary>
        void IServiceLocatorObject.StopOperations()
        {
            if (false == m_serviceRunning)
            {
                return;
            }
            m_serviceRunning = false;
            StopOperations();
            if (OperationStopped != null)
            {
                OperationStopped(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// These private events are reached only through the explicit interface accessors above,
        /// and they stay null until a handler subscribes, hence the null checks.
        /// </summary>
        event System.EventHandler OperationStarted;

        event System.EventHandler OperationStopped;

    	protected abstract void StartOperations();

    	protected abstract void StopOperations();
	}
	
}

#pragma warning restore 1591

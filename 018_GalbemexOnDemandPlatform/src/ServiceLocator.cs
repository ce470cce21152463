/*
 * Holds a process-wide IServiceLocator that resolves services such as the registration service and
 * the message sender. The static constructor builds a base registry from the assemblies named in
 * settings, then creates the default locator over a private child registry that also registers
 * that locator. Resolve and RegisterChildContainer forward to whatever Instance is current.
 * ResetToDefault and CreateLocatorWithTestDependencies replace that instance.
 */
#pragma warning disable

using System;
using System.Collections.Generic;
using System.Reflection;
using DraneTia.Shared.Utility.DependencyInjection;

namespace Galbemex.OnDemandPlatform
{
    /// <summary>
    /// Provides loose coupling by resolving services from the configured service assemblies.
    /// </summary>
    internal static class ServiceLocator
    {
        /// <summary>
        /// Built once, when the class is first used; each default locator works on its own copies
        /// of its lists, so later registrations never reach it.
        /// </summary>
        private static IServiceRegistry _defaultServiceRegistry;

        static ServiceLocator()
        {
            // If a configured assembly cannot be loaded, Assembly.Load throws here, and any use of
            // this class then fails with a TypeInitializationException.
            _defaultServiceRegistry = new AssemblyServiceRegistry(GetServiceAssemblies());
            ResetToDefault();
        }

        /// <summary>
        /// Replaced by ResetToDefault or by the test setup; Resolve calls made after the swap use
        /// the new locator.
        /// </summary>
        internal static IServiceLocator Instance { get; private set; }

        /// <summary>
        /// Resolves the registered service for <paramref>type</paramref>
        /// </summary>
        /// <typeparam name="T">The type to resolve</typeparam>
        /// <returns>The instance of the registered service</returns>
        public static T Resolve<T>()
        {
            return Instance.Resolve<T>();
        }

        /// <summary>
        /// Resolves the registered service for <paramref name="serviceType"/>
        /// </summary>
        /// <param name="serviceType">The type to resolve</param>
        /// <returns>The instance of the registered service</returns>
        public static object Resolve(Type serviceType)
        {
            return Instance.Resolve(serviceType);
        }

        /// <summary>
        /// Register a child dependency container
        /// </summary>
        /// <param name="child"></param>
        public static void RegisterChildContainer(IDependencyContainer child)
        {
            Instance.RegisterChildContainer(child);
        }

        internal static void ResetToDefault()
        {
            // Disposes the outgoing locator if it is disposable. On the first call from the static
            // constructor Instance is null, so nothing is disposed.
            if (Instance is IDisposable disposable)
            {
                disposable.Dispose();
            }

            Instance = CreateDefaultServiceLocator();
        }

        /// <summary>
        /// Initialize Locator with Test Dependencies
        /// </summary>
        internal static void CreateLocatorWithTestDependencies(IServiceRegistry serviceRegistry)
        {
            // Unlike ResetToDefault, this neither disposes the previous instance nor registers the
            // new locator as IServiceLocator.
            Instance = new DraneTia.Shared.Utility.DependencyInjection.ServiceLocator(serviceRegistry);
        }

        internal static IServiceLocator CreateDefaultServiceLocator()
        {
            var childRegistry = new ServiceRegistry(_defaultServiceRegistry);
            var serviceLocator = new DraneTia.Shared.Utility.DependencyInjection.ServiceLocator(childRegistry);
            // Registering the locator as IServiceLocator lets services that ask for one receive
            // this very instance. The entry exists only in the child copy.
            childRegistry.RegisterInstance(typeof(IServiceLocator), serviceLocator);

            return serviceLocator;
        }

        private static IServiceLocator CreateCustomServiceLocator(string serviceLocatorTypeName)
        {
            // Throws if the type name cannot be found; the true argument allows a non-public
            // parameterless constructor to be used.
            return (IServiceLocator)Activator.CreateInstance(Type.GetType(serviceLocatorTypeName, true), true);
        }

        private static Assembly[] GetServiceAssemblies()
        {
            var assemblies = new List<Assembly>();
            // Each setting entry is passed to Assembly.Load as an assembly name, and the
            // assemblies keep the order in which they are configured.
            foreach (string item in Properties.Settings.Default.ServiceAssemblies)
            {
                assemblies.Add(Assembly.Load(item));
            }
            return assemblies.ToArray();
        }

        private class ServiceRegistry : IServiceRegistry
        {
            private List<ServiceInstance> _serviceInstances;
            private List<ServiceDefinition> _services;

            public ServiceRegistry(IServiceRegistry baseRegistry)
            {
                // Copies the base lists, so instances registered later through this registry do
                // not change the base registry.
                _serviceInstances = new List<ServiceInstance>(baseRegistry.ServiceInstances);
                _services = new List<ServiceDefinition>(baseRegistry.Services);
            }

            public IEnumerable<ServiceInstance> ServiceInstances
            {
                get { return _serviceInstances; }
            }

            public IEnumerable<ServiceDefinition> Services
            {
                get { return _services; }
            }

            public void RegisterInstance(Type serviceType, object instance)
            {
                var serviceInstance = new ServiceInstance(serviceType, instance);
                // Appended without checking whether the same service type is already registered.
                _serviceInstances.Add(serviceInstance);
            }
        }
    }
}

using System;
using System.Collections.Generic;

namespace DraneTia.Shared.Utility.DependencyInjection
{
    /// <summary>
    /// Marks a class as a service: AssemblyServiceRegistry registers it under every interface it
    /// implements.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class ServiceAttribute : Attribute
    {
    }

    /// <summary>A service type and the class that implements it.</summary>
    public sealed class ServiceDefinition
    {
        public ServiceDefinition(Type serviceType, Type implementationType)
        {
            ServiceType = serviceType ?? throw new ArgumentNullException(nameof(serviceType));
            ImplementationType = implementationType ?? throw new ArgumentNullException(nameof(implementationType));
        }

        public Type ServiceType { get; }
        public Type ImplementationType { get; }
    }

    /// <summary>A ready-made object registered for a service type.</summary>
    public sealed class ServiceInstance
    {
        public ServiceInstance(Type serviceType, object instance)
        {
            ServiceType = serviceType ?? throw new ArgumentNullException(nameof(serviceType));
            Instance = instance ?? throw new ArgumentNullException(nameof(instance));
        }

        public Type ServiceType { get; }
        public object Instance { get; }
    }

    /// <summary>The services a locator can hand out.</summary>
    public interface IServiceRegistry
    {
        IEnumerable<ServiceInstance> ServiceInstances { get; }
        IEnumerable<ServiceDefinition> Services { get; }
    }

    /// <summary>Another container the locator asks for types it does not know itself.</summary>
    public interface IDependencyContainer
    {
        bool CanResolve(Type serviceType);
        object Resolve(Type serviceType);
    }

    public interface IServiceLocator
    {
        T Resolve<T>();
        object Resolve(Type serviceType);
        void RegisterChildContainer(IDependencyContainer child);
    }
}

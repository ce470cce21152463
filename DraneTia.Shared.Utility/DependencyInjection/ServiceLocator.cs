/*
 * Resolves a service type by looking, in order, at the registry's instances, then its definitions,
 * then the child containers, and takes the last registration when a type appears more than once.
 * Objects made from definitions are cached per implementation class, so two interfaces of the same
 * class share one object. Dispose disposes those cached objects that implement IDisposable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DraneTia.Shared.Utility.DependencyInjection
{
    /// <summary>
    /// Hands out the registry's services: a registered instance first, else one object per
    /// implementation, made once through its widest constructor with the parameters resolved in
    /// turn, else a child container's. Disposing the locator disposes the objects it made.
    /// </summary>
    public class ServiceLocator : IServiceLocator, IDisposable
    {
        private readonly IServiceRegistry _registry;
        private readonly List<IDependencyContainer> _children = new List<IDependencyContainer>();
        private readonly Dictionary<Type, object> _created = new Dictionary<Type, object>();
        private readonly object _lock = new object();

        public ServiceLocator(IServiceRegistry registry)
        {
            _registry = registry ?? throw new ArgumentNullException(nameof(registry));
        }

        public T Resolve<T>() => (T)Resolve(typeof(T));

        public object Resolve(Type serviceType)
        {
            if (serviceType == null)
                throw new ArgumentNullException(nameof(serviceType));

            // The registry is asked on every call, so its sequences are enumerated again each
            // time.
            var instance = _registry.ServiceInstances.LastOrDefault(i => i.ServiceType == serviceType);
            if (instance != null)
                return instance.Instance;

            var definition = _registry.Services.LastOrDefault(s => s.ServiceType == serviceType);
            if (definition != null)
                return GetOrCreate(definition.ImplementationType);

            // Children are asked in the order they were registered; the first that can resolve the
            // type wins.
            var child = _children.FirstOrDefault(c => c.CanResolve(serviceType));
            if (child != null)
                return child.Resolve(serviceType);

            throw new InvalidOperationException($"No service is registered for {serviceType.FullName}.");
        }

        public void RegisterChildContainer(IDependencyContainer child)
        {
            _children.Add(child ?? throw new ArgumentNullException(nameof(child)));
        }

        private object GetOrCreate(Type implementationType)
        {
            lock (_lock)
            {
                // The cache check and the creation happen under one lock, so two threads asking at
                // once get the same object.
                if (_created.TryGetValue(implementationType, out var existing))
                    return existing;

                // The public or non-public constructor with the most parameters is chosen; among
                // equal counts, the first one listed wins.
                var constructor = implementationType
                    .GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .OrderByDescending(c => c.GetParameters().Length)
                    .First();
                // Each parameter is resolved through Resolve on the same thread while the lock is
                // held; a C# lock can be re-entered by its owning thread, so nested creations do
                // not block.
                var arguments = constructor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray();
                var created = constructor.Invoke(arguments);
                _created[implementationType] = created;
                return created;
            }
        }

        public void Dispose()
        {
            lock (_lock)
            {
                foreach (var disposable in _created.Values.OfType<IDisposable>())
                    disposable.Dispose();
                // Cleared so that a later Resolve creates new objects instead of handing out
                // disposed ones.
                _created.Clear();
            }
        }
    }
}

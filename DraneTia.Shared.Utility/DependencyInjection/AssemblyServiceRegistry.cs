/*
 * Scans the assemblies once, in the constructor, for concrete classes that carry ServiceAttribute
 * directly, and records one ServiceDefinition for each interface such a class implements. It
 * offers no ready-made instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DraneTia.Shared.Utility.DependencyInjection
{
    /// <summary>
    /// Registers each class marked [Service] in the given assemblies under each interface it
    /// implements.
    /// </summary>
    public class AssemblyServiceRegistry : IServiceRegistry
    {
        private readonly List<ServiceDefinition> _services;

        public AssemblyServiceRegistry(params Assembly[] assemblies)
        {
            if (assemblies == null)
                throw new ArgumentNullException(nameof(assemblies));

            // A class that implements no interface yields no definition; one with three interfaces
            // yields three definitions, all naming the same class.
            _services = assemblies
                .SelectMany(assembly => assembly.GetTypes())
                .Where(type => type.IsClass && !type.IsAbstract && type.IsDefined(typeof(ServiceAttribute), false))
                .SelectMany(type => type.GetInterfaces().Select(serviceType => new ServiceDefinition(serviceType, type)))
                .ToList();
        }

        public IEnumerable<ServiceInstance> ServiceInstances => Enumerable.Empty<ServiceInstance>();

        public IEnumerable<ServiceDefinition> Services => _services;
    }
}

using System;
using System.ServiceModel;
using DraneTia.Shared.Service;
using Xunit;

// The tests open WCF hosts; Mono's table of HTTP listeners is not safe to open from two threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DraneTia.AVWin.Plugins.Tests
{
    [ServiceContract]
    public interface ICounter
    {
        [OperationContract]
        int Add(int amount);
    }

    public class ServiceFactoryTests : IDisposable
    {
        private const string Address = "http://127.0.0.1:5092/counter/";
        /// <summary>
        /// The host is given one Counter object, and InstanceContextMode.Single makes every call
        /// use it, so the total persists across the calls within a test.
        /// </summary>
        private readonly ServiceHost _host = new ServiceHost(new Counter(), new Uri(Address));

        public ServiceFactoryTests()
        {
            _host.AddServiceEndpoint(typeof(ICounter), new BasicHttpBinding(), "api");
            _host.Open();
        }

        public void Dispose()
        {
            _host.Abort();
        }

        private static ICounter Create(string baseAddress)
        {
            return new ServiceFactory<ConnectionSettings>(new ConnectionSettings { BaseAddress = baseAddress }, new Resolver()).CreateService<ICounter>("api");
        }

        [Fact]
        public void ServiceIsCalledUnderTheBaseAddressAndKeepsState()
        {
            ICounter counter = Create(Address);
            counter.Add(2);

            // 2 and then 3 reach the same object, so the second call returns 5.
            Assert.Equal(5, counter.Add(3));
        }

        [Fact]
        public void FaultsAndFailuresBecomeTheServicesExceptions()
        {
            ICounter counter = Create(Address);

            // -1 sends the fault KNOWN, which the resolver turns into "known fault". -2 sends
            // OTHER, which the resolver leaves unresolved, so it arrives as a
            // FaultServiceException with the fault's text. Port 5093 has no host, so the call
            // gives a DraneTiaException.
            Assert.Equal("known fault", Assert.Throws<InvalidOperationException>(() => counter.Add(-1)).Message);
            Assert.Equal("OTHER", Assert.Throws<FaultServiceException>(() => counter.Add(-2)).Message);
            Assert.Throws<DraneTiaException>(() => Create("http://127.0.0.1:5093/").Add(1));
        }

        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
        private sealed class Counter : ICounter
        {
            private int _total;

            public int Add(int amount)
            {
                // The fault text selects how the resolver treats it.
                if (amount < 0) throw new FaultException(amount == -1 ? "KNOWN" : "OTHER");
                return _total += amount;
            }
        }

        private sealed class Resolver : IFaultExceptionResolver
        {
            public Exception ResolveFault(FaultException faultException)
            {
                // Null means the resolver does not handle this fault, leaving the factory's own
                // exception.
                return faultException.Message == "KNOWN" ? new InvalidOperationException("known fault") : null;
            }
        }
    }
}

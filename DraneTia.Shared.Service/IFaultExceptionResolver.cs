using System;
using System.ServiceModel;

namespace DraneTia.Shared.Service
{
    /// <summary>
    /// Turns a fault a service sends into the exception of that service; null when the fault is not
    /// one it knows.
    /// </summary>
    public interface IFaultExceptionResolver
    {
        Exception ResolveFault(FaultException faultException);
    }
}

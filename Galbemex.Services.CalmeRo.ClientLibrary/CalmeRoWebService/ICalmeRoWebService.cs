using System.ServiceModel;

namespace Galbemex.Services.CalmeRo.ClientLibrary.CalmeRoWebService
{
    /// <summary>
    /// SOAP proxy contract of the CalmeRo update server (applications, components, releases,
    /// release groups of a client profile). Methods and names as the callers in CalmeRo.Access use them.
    /// </summary>
    [ServiceContract(Namespace = "http://calmero.services.galbemex.com/")]
    public interface ICalmeRoWebService
    {
        [OperationContract]
        applicationType[] ListAllApplications();

        [OperationContract]
        applicationComponent[] ListAllComponents();

        [OperationContract]
        applicationComponent[] listAllComponentsByClientProfile(string clientId);

        [OperationContract]
        applicationComponent[] ListComponentsByApplication(long applicationId);

        [OperationContract]
        applicationComponent[] listComponentsByApplicationByProfile(string clientId, long applicationId);

        [OperationContract]
        applicationComponentRelease[] ListReleasesByComponent(long componentId);

        [OperationContract]
        applicationComponentRelease[] ListReleasesByComponentByProfile(long componentId, string clientId);

        [OperationContract]
        applicationComponentRelease GetLatestRelease(long componentId);

        [OperationContract]
        long GetFileSize(string url);

        [OperationContract]
        releaseGroup[] getProfile(string clientId);
    }
}

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.Registration
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    /// <summary>
    /// Service that provides operations related to registration.
    /// </summary>
    [ServiceContract(Name = "RegistrationService", 
        Namespace = "http://ebanking.example/2019/05/registration", 
        SessionMode = SessionMode.Allowed)]
    public interface IRegistrationService
    {
        /// <summary>
        /// Verifies whether the specified license and password combination results
        /// in a successful authentication.
        /// </summary>
        /// <param name="license">The user's license.</param>
        /// <param name="password">The user's password.</param>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        void Authenticate(string license, String password);

        /// <summary>
        /// Activates the specified license.
        /// </summary>
        /// <param name="license">The license to be activated.</param>
        /// <returns>
        /// The activation result as a byte array.
        /// </returns>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        byte[] ActivateLicense(string license);
    }

    /// <summary>
    /// Defines possible activation statuses.
    /// </summary>
    [DataContract(Namespace = "http://ebanking.example/2019/05/registration")]
    public enum ActivationStatus
    {
        /// <summary>
        /// The activation is pending.
        /// </summary>
        [EnumMember]
        Pending,

        /// <summary>
        /// The license is active.
        /// </summary>
        [EnumMember]
        Active,

        /// <summary>
        /// The license has been canceled.
        /// </summary>
        [EnumMember]
        Canceled,

        /// <summary>
        /// The license has been blocked.
        /// </summary>
        [EnumMember]
        Blocked
    }
}

using System;
using Galbemex.Services.CalmeRo.Lib;


namespace Galbemex.Services.CalmeRo.Access
{
    /// <summary>
    /// The client profile provider offers access to the cliend identity independent of the selected storage
    /// Currently supported storage connections: <see cref="ClientProfile"/>
    /// Currently upported composition method: <see cref="GalbemexFileClientProfile"/>, <see cref="ClientProfile"/>, <see cref="ClientProfileProxy"/>
    /// </summary>
    public interface IClientProfile
    {
        /// <summary>
        /// Gets the client id. If no client id has been previously read from the selected storage the 
        /// client will generate a new guid, set it as the primary key in the local profile data base, and return that guid. 
        /// </summary>
        /// <returns></returns>
        Guid GetClientId();

        /// <summary>
        /// Sets the client profile. Depending on the backing repository (<see cref="ClientProfile"/>, etc.) the argument gets converted into a proper format for Client Identity purposes
        /// If the backing repository is a Galbemex.bin file the next time a client profile is consumed by this contract the client profile is parsed as a Galbemex.bin file and a 
        /// SQLiteLocalProfile is generated from the applications(s) data sets loaded from the Galbemex.bin
        /// </summary>
        /// <param name="arrayReleasGroups">The array release groups.</param>
        void SetClientProfile(IReleaseGroup[] arrayReleasGroups);

        /// <summary>
        /// Gets the client property value. If the backing repository is the local profile database the PublicClientKey property value is returned
        /// If the backing repository is a Galbemex.bin file the DEFAULT property value is returned from the DEFAULT group name
        /// If the backing repository is a CalmeRo.Lib.IGlobalApplicationSettings then the value is read from there
        /// </summary>
        /// <returns></returns>
        ClientProfileData GetClientProfileData();

        /// <summary>
        /// True once a profile has been set or read from the backing store.
        /// </summary>
        bool HasProfile { get; }

        /// <summary>
        /// This is the settings source consulted when the backing repository is the global
        /// application settings.
        /// </summary>
        IGlobalApplicationSettings SettingsProvider { get; set; }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Services.CalmeRo.Access.Wrappers;
using Galbemex.Services.CalmeRo.Lib;

namespace Galbemex.Services.CalmeRo.Access
{
    /// <summary>
    /// Class for working with client profile, setting and retriving
    /// </summary>
    public class ClientProfile : IClientProfileWithInitialize
    {
        #region Private Properties

        private Guid m_clientId;
        private IList<IReleaseGroup> m_releaseGroups;
        private readonly Logger m_log = LogManager.GetLogger("CalmeRo");

        #endregion

        #region Public Methods

        public ClientProfile()
        {
            // Defaults to the global settings; the setter lets another provider replace it before
            // any id is read.
            SettingsProvider = GlobalApplicationSettings.Instance;
        }

        public bool HasProfile
        {
            // An empty array set through SetClientProfile still counts as no profile.
            get { return m_releaseGroups != null && m_releaseGroups.Count > 0; }
        }

        /// <summary>
        /// Generating the client GUID if not exist
        /// </summary>
        public Guid GenerateClientIdIfNotValid()
        {
            try
            {
                // Loads the stored id when none is cached; a failed load returns an empty id,
                // which the check below then replaces.
                GetClientId();

                if (IsClientIdValid() == false)
                {
                    // create new GUID
                    this.m_clientId = Guid.NewGuid();

                    // write client guid to settings
                    WriteClientId();

                    m_log.Warning(String.Format("A new client Id has been generated {0}", m_clientId));
                }
            }
            catch (Exception exp)
            {
                m_log.Error("Error occurend when retiving Client ID", exp);

                // Any failure, including one while writing settings, yields an empty id, never an
                // exception.
                return Guid.Empty;
            }

            return this.m_clientId;
        }

        /// <summary>
        /// Retriving the client GUID. Return empty, if not valid
        /// </summary>
        public Guid GetClientId()
        {
            try
            {
                // A cached non-empty id is returned without reading settings again.
                if (IsClientIdValid() == false)
                {
                    ReadClientId();

                    if (IsClientIdValid() == false)
                    {
                        // Thrown only to reach the catch below, which logs it and returns an empty
                        // id.
                        throw new ApplicationException("The client should have  stored unique ID");
                    }
                }
            }
            catch (Exception exp)
            {
                m_log.Error("Error occurend when retiving Client ID", exp);

                return Guid.Empty;
            }


            return this.m_clientId;
        }

        private bool IsClientIdValid()
        {
            return this.m_clientId != Guid.Empty;
        }

        /// <summary>
        /// Will store a copy of the release group array
        /// </summary>
        /// <param name="arrayReleasGroups"></param>
        public void SetClientProfile(IReleaseGroup[] arrayReleasGroups)
        {
            // A null array leaves the previous groups unchanged rather than clearing them.
            if (arrayReleasGroups != null)
            {
                this.m_releaseGroups = new List<IReleaseGroup>(arrayReleasGroups);
            }
        }

        /// <summary>
        /// Returns serializable class, which could be sent throught service
        /// </summary>
        public ClientProfileData GetClientProfileData()
        {
            // The id is copied as cached, so it is empty until GetClientId or
            // GenerateClientIdIfNotValid has run.
            ClientProfileData profile = new ClientProfileData { ClientId = this.m_clientId };

            if (this.m_releaseGroups != null)
            {
                // Every group must be a ReleaseGroup, otherwise the cast throws; with no groups
                // set, ClientGroups stays null.
                profile.ClientGroups = this.m_releaseGroups.Cast<ReleaseGroup>().ToArray();
            }

            return profile;
        }

        public IGlobalApplicationSettings SettingsProvider { get; set; }

        /// <summary>
        /// Writes the client id to configuration
        /// </summary>
        private void WriteClientId()
        {
            // An empty id is never written, so a valid stored id is not overwritten.
            if (IsClientIdValid())
            {
                this.SettingsProvider.ClientGuid = m_clientId;
            }
        }

        /// <summary>
        /// Reads the client id from configuration
        /// </summary>
        private void ReadClientId()
        {
            this.m_clientId = this.SettingsProvider.ClientGuid;
        }

        #endregion
    }
}

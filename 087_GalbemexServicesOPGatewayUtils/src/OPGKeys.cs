/*
 * Holds a gateway's identity material: the ID, an asymmetric key pair, its PEM text, a .NET form
 * of the pair, host and machine names, and a signature over the ID. Both constructors first settle
 * OPGKeyPair and SSHPrivateKey from a ready key pair or from a PEM file. They then call
 * Initialize, which derives everything else from that pair, so the pair must be in place first.
 */
using System.IO;
using Org.BouncyCastle.Crypto;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.OPGateway.Shared;



namespace Galbemex.Services.OPGateway.Utils
{
    public class OpgKeys
    {
        #region Properties

        public string OPGID
        {
            get; private set;
        }


        public byte[] SignedOPGID
        {
            get; private set;
        }
        public string SSHPrivateKey
        {
            get; private set;
        }


        public AsymmetricCipherKeyPair OPGKeyPair
        {
            get; private set;
        }


        public KeyPair OPGDotNetKeyPair
        {
            get; private set;
        }



        public string OPGHostName
        {
            get; private set;
        }


        public string OPGMachineFullName
        {
            get; private set;
        }




        #endregion


        public OpgKeys(string opgid, AsymmetricCipherKeyPair keysPair)
        {
            CheckValid.PluginCheckNull("keysPair", keysPair);

            this.OPGKeyPair = keysPair;
            // Keeps a PEM copy so SaveSSHPrivateKey can write it out later.
            this.SSHPrivateKey = SecurityUtility.GetPemKey(this.OPGKeyPair.Private);
            this.Initialize(opgid);
        }


        /// <summary>
        /// The string is passed to FilesUtil.ReadStreamFile as a path. The PEM text read from it is
        /// then parsed into the key pair.
        /// </summary>
        public OpgKeys(string opgid, string pemPrivateKey)
        {
            CheckValid.PluginCheckNullOrEmpty("pemPrivateKey", pemPrivateKey);

            this.SSHPrivateKey = FilesUtil.ReadStreamFile(pemPrivateKey);
            this.OPGKeyPair = SecurityUtility.ReadPemKey(this.SSHPrivateKey);
            this.Initialize(opgid);
        }


        /// <summary>
        /// The ID is validated only here, after the constructor has already done its key work. The
        /// signature covers the bytes produced by StringByteArrayConverter.Base64StringToByteArray
        /// from the ID, not the ID's character bytes.
        /// </summary>
        private void Initialize(string opgid)
        {
            CheckValid.PluginCheckNullOrEmpty("OpgID", opgid);

            this.OPGID = opgid;
            this.OPGDotNetKeyPair = SecurityUtility.GetDotNetKeyPair(this.OPGKeyPair);
            this.OPGHostName = ServiceUtil.GetHostName();
            this.OPGMachineFullName = ServiceUtil.GetFullMachineName();
            this.SignedOPGID = SecurityUtility.SignString(this.OPGKeyPair.Private, StringByteArrayConverter.Base64StringToByteArray(this.OPGID));
        }


        public void SaveSSHPrivateKey(string path)
        {
            CheckValid.PluginCheckNullOrEmpty("Path", path);
            FilesUtil.WriteStreamFile(path, this.SSHPrivateKey);
        }
    }
}

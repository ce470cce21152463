using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Xml.Serialization;
using Galbemex.BusinessServices.Wrapper;

namespace Galbemex.BusinessServices.Client
{
	/// <summary>
	/// Defines credentials to be used as login-credentials against the BusinessServices.
	/// </summary>
	public class Credentials
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Credentials"/> class.
		/// </summary> 
		public Credentials()
			: this(false)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Credentials"/> class.
		/// </summary>
		/// <param name="loadFromConfiguration">If set to true, credentials will be loaded from currently active configuration (app.config).</param>
		public Credentials(bool loadFromConfiguration)
		{
			if (loadFromConfiguration)
			{
				// GetSection returns null when the section is absent, and every read below falls
				// back to "" in that case.
				var credentialsSectionGroup = (CredentialsSection) ConfigurationManager.GetSection(ConfigurationNames.GalbemexBusinessServicesSectionGroup + "/" + ConfigurationNames.CredentialsSection);

				var credentialDataSerialized = credentialsSectionGroup != null ? credentialsSectionGroup.CredentialData : "";
				// Serialized credential data takes precedence over the tab-separated name.
				if (!string.IsNullOrEmpty(credentialDataSerialized))
					CredentialData = DeserializeCredentialData(credentialDataSerialized);
				else
				{
					// With no section, "" splits into one empty field, so GalbemexSolutionId
					// becomes "" and SiteId and UserName stay null.
					var serviceAccountName_OrSiteIdAndUserName = credentialsSectionGroup != null ? credentialsSectionGroup.ServiceAccountName_OrSiteIdAndUserName : "";
					CredentialData = ConvertServiceAccountName_OrSiteIdAndUserName(serviceAccountName_OrSiteIdAndUserName);
				}

				Password = credentialsSectionGroup != null ? credentialsSectionGroup.Password : "";
			}
			else
			{
				CredentialData = new CredentialData();
				Password = "";
			}
			// A token loaded from serialized data is kept. Only a zero token is replaced with a
			// fresh hash.
			if (CredentialData.Token == 0)
				CredentialData.Token = CreateTokenHash();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Credentials"/> class.
		/// </summary>
		/// <param name="siteId">The site id.</param>
		public Credentials(string siteId)
		{
			CredentialData = new CredentialData();
			CredentialData.SiteId = siteId;
			CredentialData.Token = CreateTokenHash();
			Password = "";
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Credentials"/> class.
		/// </summary>
		/// <param name="serviceAccountName_OrSiteIdAndUserName">The solution id, site id and user name, separated with a tab character.</param>
		/// <param name="password">The password.</param>
		public Credentials(string serviceAccountName_OrSiteIdAndUserName, string password)
		{
			// This constructor sets no token, so Token stays 0 and Apply(scope) adds no TokenId
			// header.
			CredentialData = ConvertServiceAccountName_OrSiteIdAndUserName(serviceAccountName_OrSiteIdAndUserName);
			Password = password;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Credentials"/> class.
		/// </summary>
		/// <param name="siteId">The site id.</param>
		/// <param name="userName">Name of the user.</param>
		/// <param name="password">The password.</param>
		public Credentials(string siteId, string userName, string password)
		{
			CredentialData = new CredentialData();
			CredentialData.SiteId = siteId;
			CredentialData.UserName = userName;
			CredentialData.Token = CreateTokenHash();
			Password = password;
		}

		#endregion

		#region Protected static methods

		/// <summary>
		/// Creates a token hash.
		/// </summary>
		/// <returns></returns>
		protected static int CreateTokenHash()
		{
			// The 16 GUID bytes are walked twice, 32 steps in all. Each step multiplies by 983 and
			// adds the byte, and int overflow wraps, so the result may be negative. For example,
			// the first step gives 173 * 983 + b = 170059 + b.
			var guid = Guid.NewGuid();
			var hash = 173;
			foreach (var @byte in guid.ToByteArray().Concat(guid.ToByteArray()))
				hash = hash * 983 + @byte;
			return hash;
		}

		#endregion

		#region Protected properties

		/// <summary>
		/// Every constructor replaces or fills this instance, so it is only null if null is
		/// assigned through the setter.
		/// </summary>
		CredentialData _credentialData = new CredentialData();

		/// <summary>
		/// Gets or sets the credential data.
		/// </summary>
		/// <value>The credential data.</value>
		protected CredentialData CredentialData
		{
			get { return _credentialData; }
			set { _credentialData = value; }
		}

		#endregion

		#region Public properties

		private string _password;

		/// <summary>
		/// Gets or sets the password.
		/// </summary>
		/// <value>The password.</value>
		public string Password
		{
			get { return _password; }
			set { _password = value; }
		}


		/// <summary>
		/// Gets whether or not the credentials are based on a regular user login.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is site user; otherwise, <c>false</c>.
		/// </value>
		public bool IsSiteUser
		{
			get
			{
				// Both values must be non-empty. The service-account constructor sets SiteId to
				// "", so it is not a site user.
				return !string.IsNullOrEmpty(CredentialData.SiteId) && !string.IsNullOrEmpty(CredentialData.UserName);
			}
		}

		/// <summary>
		/// Gets or sets the name of the site.
		/// </summary>
		/// <value>The name of the site.</value>
		public string SiteId
		{
			get
			{
				return CredentialData.SiteId;
			}
			set
			{
				CredentialData.SiteId = value;
			}
		}

		/// <summary>
		/// Gets or sets the name of the user.
		/// </summary>
		/// <value>The name of the user.</value>
		public string UserName
		{
			get
			{
				return CredentialData.UserName;
			}
			set
			{
				CredentialData.UserName = value;
			}
		}

		/// <summary>
		/// Gets the hash value identifying this set of credentials.
		/// </summary>
		/// <value>The token id.</value>
		public int TokenId
		{
			get
			{
				return CredentialData.Token;
			}
			set
			{
				CredentialData.Token = value;
			}
		}

		#endregion

		#region Static methods

		internal static CredentialData ConvertServiceAccountName_OrSiteIdAndUserName(string serviceAccountName_OrSiteIdAndUserName)
		{
			// At most 3 fields are produced, so tabs after the second separator stay inside
			// UserName ("s\tsite\tuser\tx" gives UserName "user\tx"). A null argument throws
			// NullReferenceException.
			var fields = serviceAccountName_OrSiteIdAndUserName.Split(FieldSeparator_CharArray, 3);
			var credentialData = new CredentialData();
			if (fields.Count() > 0)
				credentialData.GalbemexSolutionId = fields[0];
			if (fields.Count() > 1)
				credentialData.SiteId = fields[1];
			if (fields.Count() > 2)
				credentialData.UserName = fields[2];
			return credentialData;
		}

		private const string FieldSeparator = "\t";
		private static readonly char[] FieldSeparator_CharArray = FieldSeparator.ToCharArray();

		internal static string SerializeCredentialData(CredentialData credentialData)
		{
			// This XML becomes both the WCF user name and the configuration value, and
			// DeserializeCredentialData reads it back.
			var xmlSerializer = new XmlSerializer(credentialData.GetType());
			using (var stream = new StringWriter())
			{
				xmlSerializer.Serialize(stream, credentialData);
				return stream.ToString();
			}
		}

		/// <summary>
		/// Deserialize CredentialData into an object.
		/// </summary>
		/// <param name="credentialDataSerialized"></param>
		/// <returns></returns>
		public static CredentialData DeserializeCredentialData(string credentialDataSerialized)
		{
			// Malformed XML makes Deserialize throw InvalidOperationException.
			var xmlSerializer = new XmlSerializer(typeof(CredentialData));
			using (var stream = new StringReader(credentialDataSerialized))
				return (CredentialData) xmlSerializer.Deserialize(stream);
		}

		#endregion

		#region Public methods

		internal const string SiteId_HeaderKey = "SiteId";
		internal const string GalbemexSolutionId_HeaderKey = "GalbemexSolutionId";
		internal const string TokenId_HeaderKey = "TokenId";
		internal const string HeaderNamespace = "Galbemex.BusinessServices";

		/// <summary>
		/// Applies the credentials to a service client.
		/// </summary>
		/// <param name="clientCredentials">The client credentials.</param>
		public virtual void Apply(ClientCredentials clientCredentials)
		{
			// The user name carries the whole serialized CredentialData, not a plain name.
			// ServiceManager.ChangePassword depends on this.
			clientCredentials.UserName.UserName = SerializeCredentialData(CredentialData);
			clientCredentials.UserName.Password = Password;
		}

		/// <summary>
		/// Applies the credentials to a service operation scope.
		/// </summary>
		/// <param name="scope">The operation context scope.</param>
		public virtual void Apply(OperationContextScope scope)
		{
			// Headers are added to OperationContext.Current, not to the scope argument, so that
			// scope must be the active one.
			if (!string.IsNullOrEmpty(CredentialData.SiteId))
				OperationContext.Current.OutgoingMessageHeaders.Add(
					MessageHeader.CreateHeader(SiteId_HeaderKey, HeaderNamespace, CredentialData.SiteId));
			// A zero token is treated as absent and no header is sent.
			if (CredentialData.Token != 0)
				OperationContext.Current.OutgoingMessageHeaders.Add(
					MessageHeader.CreateHeader(TokenId_HeaderKey, HeaderNamespace, CredentialData.Token));
		}

		/// <summary>
		/// Saves the settings to the currently active application configuration file.
		/// </summary>
		public void Save()
		{
			ConfigurationSectionBase.Save<CredentialsSection>(ConfigurationNames.CredentialsSection, destinationSection =>
										{
											// Always writes the serialized form, so a later load
											// from configuration takes the deserializing branch.
											destinationSection.CredentialData = SerializeCredentialData(CredentialData);
											destinationSection.Password = Password;
										});
		}

		/// <summary>
		/// Saves the settings to the specified configuration file
		/// </summary>
		/// <param name="configurationFileName">Name of the configuration file. E.g : "c:\MVBS.config".</param>
		public bool Save(string configurationFileName)
		{
			// The error message is discarded and only the success flag reaches the caller.
			var errorMessage = "";
			return Save(configurationFileName, out errorMessage);
		}

		/// <summary>
		/// Saves the settings to the specified configuration file
		/// </summary>
		/// <param name="configurationFileName">Name of the configuration file. E.g : "c:\MVBS.config".</param>
		/// <param name="errorMessage"></param>
		public bool Save(string configurationFileName, out string errorMessage)
		{
			return ConfigurationSectionBase.Save<CredentialsSection>(ConfigurationNames.CredentialsSection, destinationSection =>
											   {
												   destinationSection.CredentialData = SerializeCredentialData(CredentialData);
												   destinationSection.Password = Password;
											   }, configurationFileName, out errorMessage);
		}

		#endregion
	}
}

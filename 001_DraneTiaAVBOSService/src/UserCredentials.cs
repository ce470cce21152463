using System.Xml;

namespace DraneTia.AVBOSService
{
    /// <summary>
    /// A user name and password read from a config node such as
    /// &lt;DefaultUser&gt;&lt;UserName&gt;..&lt;/UserName&gt;&lt;Password&gt;..&lt;/Password&gt;&lt;/DefaultUser&gt;.
    /// A missing child element leaves its value null.
    /// </summary>
    class UserCredentials
    {
        public string UserName;
        public string Password;

        public static UserCredentials Create(XmlNode node)
        {
            UserCredentials credentials = new UserCredentials();
            credentials.UserName = node.SelectSingleNode("UserName")?.InnerText;
            credentials.Password = node.SelectSingleNode("Password")?.InnerText;
            return credentials;
        }
    }
}

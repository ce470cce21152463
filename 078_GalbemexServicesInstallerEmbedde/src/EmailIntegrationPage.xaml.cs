using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using Galbemex.Services.Installer.EmbeddedUI.Base;

namespace Galbemex.Services.Installer.EmbeddedUI.StandardPages
{
    /// <summary>
    /// Interaction logic for EmailIntegrationPage.xaml
    /// </summary>
    public partial class EmailIntegrationPage : CompositePage, IDataErrorInfo
    {
        #region Constants

        /// <summary>
        /// The defaultpageguid.
        /// </summary>
        public static readonly Guid DefaultPageId = new Guid("{97283C44-F91B-4a1a-BDBC-CAA980F20392}");

        #region VRI tags

        private const string defaultLanguageTagTitle = "VI_EmailIntegrationTitle";
        private const string defaultLanguageTagEmailServer = "VI_EmailIntegrationEmailServer";
        private const string defaultLanguageTagDomain = "VI_EmailIntegrationDomainName";
        private const string defaultLanguageTagUserName = "VI_EmailIntegrationUserName";
        private const string defaultLanguageTagPassword = "VI_EmailIntegrationPassword";
        private const string defaultLanguageTagInfo = "VI_EmailIntegrationInfoBox";
        private const string defaultLanguageTagRecipients = "VI_EmailIntegrationRecipients";

        #endregion
        #region Constant strings

        private const string defaultSenderForTestEmail = "test@mailhost.example";
        private const string defaultEmailAddressForTesting = "test@mailhost.example";
        private const string defaultTestEmailSubject = "Test Email";
        private const string defaultTestEmailContent = "This is a test email.";

        #endregion
        #region Texts and other constant translations

        /// <summary>
        /// The default language tag email sent.
        /// </summary>
        private const string defaultLanguageTagEmailSent = "VI_EmailIntegration_EmailSent";

        /// <summary>
        /// The language tag error send email.
        /// </summary>
        private const string languageTagErrorSendEmail = "VI_EmailIntegration_ErrorSendEmail";

        /// <summary>
        /// The language tag connect to server error.
        /// </summary>
        private const string languageTagConnectToServerError = "VI_EmailIntegration_ConnectToServerError";

        /// <summary>
        /// The language tag specify server.
        /// </summary>
        private const string languageTagSpecifyServer = "VI_EmailIntegration_SpecifyEmail";

        /// <summary>
        /// The default language tag sending email.
        /// </summary>
        private const string defaultLanguageTagSendingEmail = "VI_EmailIntegration_SendingEmail";

        #endregion  
        #region IconSources 

        /// <summary>
        /// The status icon success source.
        /// </summary>
        private const string statusIconSuccessSource = "Resources/check_mark_24x24.png";

        /// <summary>
        /// The status icon error source.
        /// </summary>
        private const string statusIconErrorSource = "Resources/error_24x24.png";
        #endregion

        #endregion
        //Used to check validity of recipients
        private bool m_recipientsAreValid = false;
        /// <summary>
        /// The m default entropy for encrypting password.
        /// </summary>
        private readonly byte[] m_defaultEntropyForEncryptingPassword = Encoding.Unicode.GetBytes("Galbemex Installer");
        /// <summary>
        /// Initializes a new instance of the <see cref="EmailIntegrationPage"/> class.
        /// </summary>
        public EmailIntegrationPage()
        {
            InitializeComponent();          

            // The page is its own binding source, so the recipients text box binds to Recipients
            // and to this IDataErrorInfo implementation.
            DataContext = this;

            EmailServerPropertyName = "VI_EMAILINTEGRATION_EMAILSERVER";
            UserNamePropertyName = "VI_EMAILINTEGRATION_USERNAME";
            DomainPropertyName = "VI_EMAILINTEGRATION_DOMAIN";
            PasswordPropertyName = "VI_EMAILINTEGRATION_PASSWORD";
            RecipientsPropertyName = "VI_EMAILINTEGRATION_RECIPIENTS";

            DoNotEncryptPassword = false;
            // Callers may replace the entropy, but the same bytes are then needed to decrypt the
            // stored password.
            EntropyForEncryptingPassword = m_defaultEntropyForEncryptingPassword;

            EmailAddressForTesting = defaultEmailAddressForTesting;
            SenderForTestEmail = defaultSenderForTestEmail;
            TestEmailSubject = defaultTestEmailSubject;
            TestEmailContent = defaultTestEmailContent;
            ExceptionsToBeIgnoredWhenTesting = new List<Type>();
            
            LanguageTagDomain = defaultLanguageTagDomain;
            LanguageTagEmailServer = defaultLanguageTagEmailServer;
            LanguageTagInfo = defaultLanguageTagInfo;
            LanguageTagPassword = defaultLanguageTagPassword;
            LanguageTagTitle = defaultLanguageTagTitle;
            LanguageTagUserName = defaultLanguageTagUserName;
            LanguageTagRecipients = defaultLanguageTagRecipients;

            LanguageTagSendingEmail = defaultLanguageTagSendingEmail;
            LanguageTagEmailSent = defaultLanguageTagEmailSent;
            DisplayEmailIntegrationText = true;

            // Id is assigned last, after all defaults, and can still be overridden by whoever
            // creates the page.
            Id = DefaultPageId;
        }


        /// <summary>
        /// Gets or sets the language tag recipients.
        /// </summary>
        /// <value>
        /// The language tag recipients.
        /// </value>
        public string LanguageTagRecipients
        {
            get { return GetVRI(textRecipients); }
            set { SetVRI(textRecipients, value); }
        }
        /// <summary>
        /// Gets or sets the language tag info.
        /// </summary>
        /// <value>
        /// The language tag info.
        /// </value>
        public string LanguageTagInfo
        {
            get { return infoBox.LanguageTagText; }
            set { infoBox.LanguageTagText = value; }
        }
        /// <summary>
        /// Gets or sets the language tag title.
        /// </summary>
        /// <value>
        /// The language tag title.
        /// </value>
        public string LanguageTagTitle
        {
            get { return GetVRI(textTitle); }
            set { SetVRI(textTitle, value); }
        }
        /// <summary>
        /// The language tag email server.
        /// </summary>
        /// <value>
        /// The language tag email server.
        /// </value>
        public string LanguageTagEmailServer
        {
            get
            {
                return GetVRI(textEmailServer);
            }

            set { SetVRI(textEmailServer, value); }
        }

        /// <summary>
        /// The language tag domain.
        /// </summary>
        /// <value>
        /// The language tag domain.
        /// </value>
        public string LanguageTagDomain
        {
            get { return GetVRI(textDomain); }

            set { SetVRI(textDomain, value); }
        }

        /// <summary>
        /// The language tag user name.
        /// </summary>
        /// <value>
        /// The language tag user name.
        /// </value>
        public string LanguageTagUserName
        {
            get { return GetVRI(textUserName); }

            set { SetVRI(textUserName, value); }
        }

        /// <summary>
        /// The language tag password.
        /// </summary>
        /// <value>
        /// The language tag password.
        /// </value>
        public string LanguageTagPassword
        {
            get { return GetVRI(textPassword); }

            set { SetVRI(textPassword, value); }
        }

        /// <summary>
        /// Gets or sets the language tag sending email.
        /// </summary>
        public string LanguageTagSendingEmail { get; set; }

        /// <summary>
        /// Gets or sets the language tag email sent.
        /// </summary>
        public string LanguageTagEmailSent { get; set; }

        /// <summary>
        /// Gets or sets the email server property name.
        /// </summary>
        public string EmailServerPropertyName { get; set; }

        /// <summary>
        /// Gets or sets the user name property name.
        /// </summary>
        public string UserNamePropertyName { get; set; }

        /// <summary>
        /// Gets or sets the domain property name.
        /// </summary>
        public string DomainPropertyName { get; set; }

        /// <summary>
        /// Gets or sets the password property name.
        /// </summary>
        public string PasswordPropertyName { get; set; }

        /// <summary>
        /// Gets or sets the recipients property name.
        /// </summary>
        protected string RecipientsPropertyName { get; set; }

        /// <summary>
        /// Gets or sets the get email server.
        /// </summary>
        public string EmailServer
        {
            get { return InstallProperties.Instance.GetProperty(EmailServerPropertyName); }
            set
            {
                InstallProperties.Instance.SetProperty(EmailServerPropertyName, value);

                //Additionally, the email server is stored in the property MailServerUnit.MailServerAddress used in the outcome processing
                InstallProperties.Instance.SetProperty("MailServerUnit.MailServerAddress",value);
            }
        }

        /// <summary>
        /// Gets or sets the domain.
        /// </summary>
        public string Domain
        {
            get { return InstallProperties.Instance.GetProperty(DomainPropertyName); }
            set { InstallProperties.Instance.SetProperty(DomainPropertyName, value); }
        }

        /// <summary>
        /// Gets or sets the user name.
        /// </summary>
        public string UserName
        {
            get { return InstallProperties.Instance.GetProperty(UserNamePropertyName); }
            set { InstallProperties.Instance.SetProperty(UserNamePropertyName, value); }
        }

        /// <summary>
        /// Gets or sets the get password.
        /// </summary>
        public string Password
        {
            get { return InstallProperties.Instance.GetProperty(PasswordPropertyName); }
            set { InstallProperties.Instance.SetProperty(PasswordPropertyName, value); }
        }

        /// <summary>
        /// Gets or sets the recipients of the testemail
        /// </summary>
        public string Recipients
        {
            get { return InstallProperties.Instance.GetProperty(RecipientsPropertyName); }
            set { InstallProperties.Instance.SetProperty(RecipientsPropertyName, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating recipients box should be visible
        /// </summary>
        public bool RecipientsVisible { get; set; }
        
        /// <summary>
        /// Determines the content of the page, show the event integration text or not
        /// </summary>
        public bool DisplayEmailIntegrationText { get; set; }
        
        /// <summary>
        /// Gets or sets the entropy for encrypting the password.
        /// The entropy is used to make it less trivial to figure out the decrypted datastring.
        /// </summary>
        public byte[] EntropyForEncryptingPassword { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the password should be stored without encryption.
        /// </summary>
        public bool DoNotEncryptPassword { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the next should always be enabled regardless
        /// of if the email has been sent successfully.
        /// </summary>
        public bool NextAlwaysEnabled { get; set; }

        /// <summary>
        /// Gets or sets the email address for testing.
        /// </summary>
        public string EmailAddressForTesting { get; set; }

        /// <summary>
        /// Gets or sets the sender for the testemail
        /// </summary>
        public string SenderForTestEmail { get; set; }

        /// <summary>
        /// Gets or sets the type of the exception to be ignored when testing the connection.
        /// </summary>
        public IList<Type> ExceptionsToBeIgnoredWhenTesting { get; private set; }

        /// <summary>
        /// Is error displayed
        /// </summary>
        protected bool IsErrorDisplayed
        {
            get
            {
                // This is true after a success as well, because the success icon is shown in the
                // same image.
                return errorImage.Visibility == Visibility.Visible;
            }
        }

        /// <summary>
        /// The button_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The status panel is shown before the server check, so the missing-server error is
            // visible.
            panelStatus.Visibility = Visibility.Visible;
            string strEmailServerMachine = tbEmailServer.Text;
            
            if (string.IsNullOrEmpty(strEmailServerMachine))
            {
                // This call comes from the UI thread; Invoke then runs the update directly.
                DisplayError(() => Translator.Instance.TranslateText(languageTagSpecifyServer));
                return;
            }

            // DisplayProgress must run before the worker starts. It collapses errorImage, which
            // resets IsErrorDisplayed for this run; without that, a result from an earlier test
            // would suppress the message at completion.
            DisplayProgress();

            SmtpClient smtpClient = SetUpSmtpClient(strEmailServerMachine);
            // The button is only re-enabled in backgroundWorker_RunWorkerCompleted, so at most one
            // test runs from this page at a time.
            buttonTest.IsEnabled = false;
            SendEmailAsync(smtpClient);
        }

        /// <summary>
        /// The display progress.
        /// </summary>
        private void DisplayProgress()
        {
            textStatus.Text = Translator.Instance.TranslateText(LanguageTagSendingEmail);
            errorImage.Visibility = Visibility.Collapsed;
            spinningImage.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// The display error.
        /// </summary>
        /// <param name="messageRetriever">The message retriever</param>
        private void DisplayError(Func<string> messageRetriever)
        {
            // Called from the worker thread, so the UI work is marshalled to the dispatcher.
            // Invoke with Send priority blocks the caller until the update is done. When called
            // from the UI thread, as in Button_Click, it runs directly.
            Dispatcher.Invoke(
                DispatcherPriority.Send,
                new Action(
                    () =>
                        {
                            errorImage.Visibility = Visibility.Visible;
                            errorImage.Source = GetIconSource(false);
                            spinningImage.Visibility = Visibility.Hidden;
                            textStatus.Text = messageRetriever();
                        }));
        }

        /// <summary>
        /// The display success.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        private void DisplaySuccess(string message)
        {
            errorImage.Visibility = Visibility.Visible;
            errorImage.Source = GetIconSource(true);
            spinningImage.Visibility = Visibility.Hidden;
            textStatus.Text = message;
        }

        /// <summary>
        /// The get email server icon.
        /// </summary>
        /// <param name="testSuccessful">
        /// The test successful.
        /// </param>
        /// <returns>
        /// The email server icon.
        /// </returns>
        private BitmapImage GetIconSource(bool testSuccessful)
        {
            string iconSource = testSuccessful ? statusIconSuccessSource : statusIconErrorSource;
            // The relative URI is resolved against the application's resources, so the icon files
            // must exist under that path.
            return new BitmapImage(new Uri(iconSource, UriKind.Relative));
        }
        
        private void SendEmailAsync(SmtpClient smtpClient)
        {
            var backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += backgroundWorker_DoWork;
            backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
            
            // A newly created worker is never busy, so this check always passes. Each click gets
            // its own worker and SmtpClient.
            if (!backgroundWorker.IsBusy)
            {
                backgroundWorker.RunWorkerAsync(smtpClient);
            }
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Dispatcher.Invoke(
                DispatcherPriority.Send,
                new Action(
                    () =>
                        {
                            // errorImage holds both the error and the success icon, so
                            // IsErrorDisplayed is also true after EmailSentSuccessfully. A success
                            // or failure already shown is therefore never overwritten here. This
                            // relies on DisplayProgress having collapsed errorImage before the
                            // worker started.
                            if (!IsErrorDisplayed)
                            {
                                DisplaySuccess(Translator.Instance.TranslateText(LanguageTagEmailSent));
                            }
                            buttonTest.IsEnabled = true;
                        }));
        }

        /// <summary>
        /// The background worker_ do work.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // A null or non-SmtpClient argument ends the work silently, and completion then runs
            // as usual.
            var smtpClient = e.Argument as SmtpClient;

            if (smtpClient == null)
            {
                return;
            }

            if (TryConnectingToSmtpServer(smtpClient))
            {
                TrySendingEmail(smtpClient);
            }
        }

        private bool TryConnectingToSmtpServer(SmtpClient smtpClient)
        {
            Type type = smtpClient.GetType();

            // GetConnection is a non-public member of SmtpClient, reached by reflection so the
            // server can be reached and checked before any message is sent. If the member is not
            // found, this returns false without displaying an error, and no send is attempted.
            var method = type.GetMethod("GetConnection", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            if (method == null)
            {
                return false;
            }

            try
            {
                // Invoking through reflection wraps any failure in a TargetInvocationException, so
                // the catch below prefers the inner exception's message.
                method.Invoke(smtpClient, new object[0]);
            }
            catch (Exception ex)
            {
                // The message is built inside the lambda, so it is formatted on the UI thread when
                // DisplayError runs.
                DisplayError(() => string.Format(Translator.Instance.TranslateText(languageTagConnectToServerError), ex.InnerException != null ? ex.InnerException.Message : ex.Message));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks if there's port specified in the strEmailServer
        /// </summary>
        /// <param name="strEmailServerMachine"></param>
        /// <returns>Returns SmtpClient</returns>
        private SmtpClient SetUpSmtpClient(string strEmailServerMachine)
        {
            //Check for port
            Regex portPattern = new Regex("[:](102[0-3]|10[0-1]\\d|[1-9][0-9]{0,2}|0)$");
            // A trailing port from 0 to 1023 is split off. For example, "mail.example:25" gives
            // host "mail.example" and port 25. "mail.example:2525" does not match, so the whole
            // text, colon included, is used as the host.
            string port = portPattern.Match(strEmailServerMachine).Value;
            int? throwAway = null;
            if (!string.IsNullOrEmpty(port))
            {
              // The match is anchored at the end, so the port's colon is always the last one in
              // the text.
              strEmailServerMachine = strEmailServerMachine.Substring(0, strEmailServerMachine.LastIndexOf(':'));
              throwAway = int.Parse(port.Substring(1));
            }

            // Domain, user name and password are read from the boxes, not from the stored
            // properties, so unsaved edits are tested.
            string domain = tbEmailServerDomainName.Text;
            string userName = tbEmailServerUserName.Text;
            string password = tbEmailServerPassword.Password;
            
            var smtpClient = throwAway.HasValue ? new SmtpClient(strEmailServerMachine, throwAway.Value) : new SmtpClient(strEmailServerMachine);
            smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;

            // Explicit credentials are set only when a user name or password is given; otherwise
            // the client keeps its default credential settings.
            if (!string.IsNullOrEmpty(userName) || !string.IsNullOrEmpty(password))
            {
                smtpClient.UseDefaultCredentials = false;
                // The domain is used only together with a user name or password; on its own it has
                // no effect.
                smtpClient.Credentials = string.IsNullOrEmpty(domain)
                                             ? new NetworkCredential(userName, password)
                                             : new NetworkCredential(userName, password, domain);
            }

            return smtpClient;
        }

        /// <summary>
        /// The try sending email.
        /// </summary>
        /// <param name="smtpClient">
        /// The smtp client.
        /// </param>
        private void TrySendingEmail(SmtpClient smtpClient)
        {
            try
            {
                string strEmailServerRecipients = SenderForTestEmail;
                string strEmailServerRecipientsCc = EmailAddressForTesting;
                smtpClient.Send(strEmailServerRecipients, strEmailServerRecipientsCc, TestEmailSubject, TestEmailContent);
                EmailSentSuccessfully();
            }
            catch (SmtpFailedRecipientException failedRecipientException)
            {
                // A failed recipient counts as success when that exception type was added to
                // ExceptionsToBeIgnoredWhenTesting. This lets a test pass when the server accepts
                // the connection but rejects the address.
                if (ExceptionsToBeIgnoredWhenTesting.Contains(typeof(SmtpFailedRecipientException)))
                {
                    EmailSentSuccessfully();
                }
                else
                {
                    // The translated text receives two arguments here, the message and the failed
                    // recipient, while the other branches pass only the message.
                    DisplayError(() => string.Format(Translator.Instance.TranslateText(languageTagErrorSendEmail), failedRecipientException.Message, failedRecipientException.FailedRecipient));
                }
            }
            catch (InvalidOperationException ioe)
            {
                DisplayError(() => string.Format(Translator.Instance.TranslateText(languageTagErrorSendEmail), ioe.Message));
            }
            catch (SmtpException se)
            {
                
                DisplayError(() => string.Format(Translator.Instance.TranslateText(languageTagErrorSendEmail), se.Message));
            }
        }

        /// <summary>
        /// This function will ensure that the email is sent successfully indeed.
        /// </summary>
        /// <remarks>It is needed because the success image will not be displayed if the action is being aborted</remarks>
        private void EmailSentSuccessfully()
        {
            // Runs on the worker thread, so the success display is marshalled to the UI thread.
            Dispatcher.Invoke(DispatcherPriority.Send, new Action(() => DisplaySuccess(Translator.Instance.TranslateText(LanguageTagEmailSent))));
        }

        /// <summary>
        /// The validate page input.
        /// </summary>
        /// <returns>
        /// The validate page input.
        /// </returns>
        protected override bool ValidatePageInput()
        {
            // When NextAlwaysEnabled is set, the page can always be left, even if recipients are
            // invalid or no test was run.
            if (NextAlwaysEnabled)
            {
                return true;
            }

            //If the email page has the capability to specify/manange recipients, don't allow user to continue to the next page
            //if no valid emails are filled in the recipients box.
            if (RecipientsVisible)
            {
                //If user hasn't entered valid mail(s) to be sent to, disable next
                return m_recipientsAreValid;
            }
            return true;
        }

        /// <summary>
        /// The on leave core.
        /// </summary>
        /// <param name="context">
        /// The context.
        /// </param>
        protected override void OnLeaveCore(IPageChangedContext context)
        {
            if (RecipientsVisible && m_recipientsAreValid)
            {
                // The recipients are saved only when visible and valid, so an invalid entry never
                // replaces the stored value.
                Recipients = textBoxRecipients.Text;
            }

            EmailServer = tbEmailServer.Text;
            Domain = tbEmailServerDomainName.Text;
            UserName = tbEmailServerUserName.Text;

            // An empty password box leaves the stored password property as it was, so an earlier
            // value is not erased.
            if (!string.IsNullOrEmpty(tbEmailServerPassword.Password))
            {
                // With LocalMachine scope, any account on this machine can decrypt the value, but
                // decryption needs the same EntropyForEncryptingPassword. Changing the entropy
                // makes values already stored unreadable.
                Password = DoNotEncryptPassword
                               ? tbEmailServerPassword.Password
                               : EncryptString(ToSecureString(tbEmailServerPassword.Password));
            }
        }

        /// <summary>
        /// The on enter core.
        /// </summary>
        /// <param name="context">
        /// The context.
        /// </param>
        protected override void OnEnterCore(IPageChangedContext context)
        {
            if (RecipientsVisible)
            {
                textBoxRecipients.Text = Recipients;
            }

            tbEmailServer.Text = EmailServer;
            tbEmailServerDomainName.Text = Domain;
            tbEmailServerUserName.Text = UserName;
            // A stored password that was encrypted on leaving is decrypted, so the box holds
            // the password itself.
            tbEmailServerPassword.Password = DoNotEncryptPassword || string.IsNullOrEmpty(Password)
                                                 ? Password
                                                 : Encoding.Unicode.GetString(ProtectedData.Unprotect(
                                                       Convert.FromBase64String(Password),
                                                       EntropyForEncryptingPassword,
                                                       DataProtectionScope.LocalMachine));
        }

        /// <summary>
        /// The email server_ text changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void EmailServer_TextChanged(object sender, TextChangedEventArgs e)
        {
            RaiseValidChangedIfChanged();
        }

        /// <summary>
        /// The email server user name_ text changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void EmailServerUserName_TextChanged(object sender, TextChangedEventArgs e)
        {
            RaiseValidChangedIfChanged();
        }

        /// <summary>
        /// The email server password_ text changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void EmailServerPassword_TextChanged(object sender, RoutedEventArgs e)
        {
            RaiseValidChangedIfChanged();
        }

        /// <summary>
        /// The email server domain name_ text changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void EmailServerDomainName_TextChanged(object sender, TextChangedEventArgs e)
        {
            RaiseValidChangedIfChanged();
        }
        
        private void textBoxRecipients_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        /// <summary>
        /// The encrypt string.
        /// </summary>
        /// <param name="input">
        /// The input.
        /// </param>
        private string EncryptString(SecureString input)
        {
            byte[] encryptedData = ProtectedData.Protect(
                Encoding.Unicode.GetBytes(ToInsecureString(input)),
                EntropyForEncryptingPassword,
                DataProtectionScope.LocalMachine);
            // The protected bytes are Base64 encoded so they can be stored in a string install
            // property.
            return Convert.ToBase64String(encryptedData);
        }

        /// <summary>
        /// The to insecure string.
        /// </summary>
        /// <param name="input">
        /// The input.
        /// </param>
        /// <returns>
        /// The to insecure string.
        /// </returns>
        private static string ToInsecureString(SecureString input)
        {
            // The BSTR is zeroed and freed in finally, so the unmanaged copy is cleared even if
            // the conversion throws.
            IntPtr ptr = Marshal.SecureStringToBSTR(input);
            string returnValue;
            try
            {
                returnValue = Marshal.PtrToStringBSTR(ptr);
            }
            finally
            {
                Marshal.ZeroFreeBSTR(ptr);
            }

            return returnValue;
        }

        /// <summary>
        /// The to secure string.
        /// </summary>
        /// <param name="input">
        /// The input.
        /// </param>
        /// <returns>
        /// The to secure string.
        /// </returns>
        private static SecureString ToSecureString(string input)
        {
            var secureString = new SecureString();
            foreach (char c in input)
            {
                secureString.AppendChar(c);
            }

            // The secure string is made read-only once filled, so it cannot be changed afterwards.
            secureString.MakeReadOnly();
            return secureString;
        }
        
        #region Methods required by implementation of the IDataErrorInfo interface

        /// <summary>
        /// Implemented to satify the IDataErrorInfo interface, dummy implementation
        /// </summary>
        public string Error
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Gets error for a specific propertyname, for this page we are only concerned with the Recipients property
        /// </summary>
        /// <param name="propertyName">name of page property</param>
        /// <returns>Error message</returns>
        public string this[string propertyName]
        {
            get
            {
                string result = null;
                //We validate the input to make sure that we can send the email to the specified adresses.
                if (propertyName == "Recipients")
                {
                    if (RecipientsVisible)
                    {
                        // WPF asks for this indexer on each keystroke because of
                        // ValidatesOnDataErrors and PropertyChanged. The validity flag is
                        // therefore refreshed as the user types.
                        result = ValidateEmailAddresses(Recipients);

                        //Hack. Because default behaviour in maindialog is to call(for each property name changed [just the one currently])
                        //Move next and Iswide, but we do not want to move forward yet if property name changed is Recipients.
                        //We do however, want to force validation when the field change. So we deliberately return
                        //1. Null if recipients are okay to empty check in validatepageinput returns true
                        //Or 2. a String showing the error, and empty checked in validatepageinput returns fals.
                        //This means we do not need to rely on (not entirely accurate) moveforwardbuttonbox.isvalidchanged
                        //3. But wait, validatepageinput is called once from move next, isWide and from ValidChanged event in the page.
                        //   We need to raise this event now in order to disable the button and to force validation
                        m_recipientsAreValid = string.IsNullOrEmpty(result);
                        // The flag must be updated before raising the event, since
                        // ValidatePageInput reads m_recipientsAreValid.
                        RaiseValidChangedIfChanged();
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Validates a semi column seperated list of email addresses
        /// </summary>
        /// <param name="addresses">email addresses semi column seperated</param>
        /// <returns>Null if all addesses are valid, else addresses that are not valid.</returns>
        private static string ValidateEmailAddresses(string addresses)
        {
            if (string.IsNullOrEmpty(addresses))
            {
                // Empty or null input is always reported as an error, so an empty recipient list
                // blocks Next while recipients are visible.
                return "Empty email addresses";
            }

            string[] emailAddresses = addresses.Split(';');
            var invalid = new StringBuilder("Invalid emails: ");
            var returnValue = false;

            foreach (var result in emailAddresses.Select(email => ValidateEmail(email)).Where(message => !string.IsNullOrEmpty(message)))
            {
                returnValue = true;
                invalid.Append(string.Format("{0} ", result));
            }

            return returnValue ? invalid.ToString() : null;
        }

        //This method will handle validation
        private static string ValidateEmail(string email)
        {
            try
            {
                var emailParser = new MailAddress(email);
                return string.Empty;
            }
            catch (Exception)
            {
                // The rejected text itself is returned, so the error lists the entries exactly as
                // they were typed.
                return email;
            }
        }

        #endregion


        public string TestEmailSubject
        {
            get;
            set;
        }

        public string TestEmailContent
        {
            get;
            set;
        }
    }
}

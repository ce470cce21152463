// The licensing web service's message types and the proxy's completion events, as the proxy in
// LicensingWSService.cs uses them (namespace com.galbemex.odp.webservices.licensing.secure).
namespace Galbemex.Licensing.Client.LicensingService {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [XmlType(Namespace="com.galbemex.odp.webservices.licensing.secure")]
    [XmlInclude(typeof(validateLicenseReply))]
    [XmlInclude(typeof(licenseFileReply))]
    [XmlInclude(typeof(operationReply))]
    public partial class messageBase {
        /// <summary>
        /// Form Unqualified means the XmlSerializer writes and expects these child elements without
        /// a namespace, though the types sit in the service namespace. The XmlInclude attributes
        /// above let a reply declared as messageBase be read as any of the three derived replies.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string message { get; set; }
    }

    /// <summary>The answer to an activation, validation or update: valid, or the reason it is not.</summary>
    [XmlType(Namespace="com.galbemex.odp.webservices.licensing.secure")]
    public partial class validateLicenseReply : messageBase {
        /// <summary>
        /// Call in ClientLibrary grants only when this is true. A reply without the element
        /// deserializes as false and counts as a refusal, with failureReason as its message.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool valid { get; set; }
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string failureReason { get; set; }
        /// <summary>
        /// Text from the service, separate from the client's LicenseResultType enum, which
        /// ClientLibrary chooses on its own.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string resultType { get; set; }
        /// <summary>
        /// On a valid reply this text is written to the instance's licence file below a first line
        /// holding the customer id. Later it is sent back unchanged as
        /// validateLicenseRequest.licenseFile.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string licenseFile { get; set; }
    }

    [XmlType(Namespace="com.galbemex.odp.webservices.licensing.secure")]
    public partial class licenseFileReply : messageBase {
        /// <summary>
        /// Licence text returned by the release and cache-update operations, whose completion
        /// arguments below expose this type.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string licenseFile { get; set; }
    }

    [XmlType(Namespace="com.galbemex.odp.webservices.licensing.secure")]
    public partial class operationReply : messageBase {
        /// <summary>
        /// Outcome flag of the usage-company import or update; like valid, it reads as false when
        /// the element is absent.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool success { get; set; }
    }

    [XmlType(Namespace="com.galbemex.odp.webservices.licensing.secure")]
    public partial class agreement {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string agreementId { get; set; }
    }

    [XmlType(Namespace="com.galbemex.odp.webservices.licensing.secure")]
    public partial class updateLicenseRequest {
        /// <summary>
        /// ImportLicenseFile sets this to the instance id, which also names the local file that a
        /// valid reply is stored in.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string applicationInstance { get; set; }
        /// <summary>
        /// The whole text of the "&lt;applicationName&gt;.lic" file in the licence folder. The
        /// stored result gets customer id 0 on its first line.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string licenseFile { get; set; }
    }

    [XmlType(Namespace="com.galbemex.odp.webservices.licensing.secure")]
    public partial class validateLicenseRequest {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string applicationName { get; set; }
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string applicationInstance { get; set; }
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string licenseType { get; set; }
        /// <summary>
        /// The stored licence text without its first line. ReadLicense splits at the first newline,
        /// so a file with no newline sends an empty string here and its whole content is parsed as
        /// the customer id.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string licenseFile { get; set; }
    }

    [XmlType(Namespace="com.galbemex.odp.webservices.licensing.secure")]
    public partial class activateLicenseRequest {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string applicationName { get; set; }
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string applicationInstance { get; set; }
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string applicationVersion { get; set; }
        /// <summary>
        /// Besides going to the service, this id becomes the first line of the stored licence file,
        /// where CheckLicense and ReleaseLicense read it back.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long customerId { get; set; }
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string activationKey { get; set; }
        /// <summary>
        /// Value types with no Specified partner, such as this one and customerId, are always
        /// written, 0 included.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long productId { get; set; }
    }

    [XmlType(Namespace="com.galbemex.odp.webservices.licensing.secure")]
    public partial class importOrUpdateUsageCompany {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long customerId { get; set; }
        /// <summary>
        /// Each array item is written as its own usageCompanyServices element directly inside this
        /// one, with no wrapper element; a null array writes none.
        /// </summary>
        [XmlElement("usageCompanyServices", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public usageCompanyServices[] usageCompanyServices { get; set; }
    }

    [XmlType(Namespace="com.galbemex.odp.webservices.licensing.secure")]
    public partial class usageCompanyServices {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string applicationTypeName { get; set; }
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string externalIdService { get; set; }
        /// <summary>
        /// Written only when validFromSpecified is true. When the element is missing on reading,
        /// the flag stays false and this keeps DateTime.MinValue.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DateTime validFrom { get; set; }
        /// <summary>
        /// XmlIgnore keeps the flag out of the XML. The serializer pairs it with validFrom by name,
        /// so a caller must set it to true for the date to be sent.
        /// </summary>
        [XmlIgnore]
        public bool validFromSpecified { get; set; }
        /// <summary>
        /// Same pairing as validFrom: validTo goes out only when validToSpecified is set.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DateTime validTo { get; set; }
        [XmlIgnore]
        public bool validToSpecified { get; set; }
    }

    /// <summary>
    /// The relocate operation completes with no result value, so its handler gets plain
    /// AsyncCompletedEventArgs.
    /// </summary>
    public delegate void relocateApplicationInstanceCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    public delegate void updateLicenseCompletedEventHandler(object sender, updateLicenseCompletedEventArgs e);

    public partial class updateLicenseCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// Output values of the completed call; Result reads only slot 0.
        /// </summary>
        private readonly object[] results;

        internal updateLicenseCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public validateLicenseReply Result {
            get {
                // Throws TargetInvocationException wrapping Error when the call failed, or
                // InvalidOperationException when it was cancelled, so a reply is read only from a
                // successful call.
                this.RaiseExceptionIfNecessary();
                // Slot 0 holds the decoded reply. The cast throws InvalidCastException if the slot
                // holds another type, and gives null for a null slot.
                return ((validateLicenseReply)(this.results[0]));
            }
        }
    }

    public delegate void findAgreementCompletedEventHandler(object sender, findAgreementCompletedEventArgs e);

    public partial class findAgreementCompletedEventArgs : AsyncCompletedEventArgs {
        private readonly object[] results;

        internal findAgreementCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same pattern as updateLicenseCompletedEventArgs, typed to the agreement reply.
        /// </summary>
        public agreement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((agreement)(this.results[0]));
            }
        }
    }

    public delegate void releaseCustomerLicenseCompletedEventHandler(object sender, releaseCustomerLicenseCompletedEventArgs e);

    public partial class releaseCustomerLicenseCompletedEventArgs : AsyncCompletedEventArgs {
        private readonly object[] results;

        internal releaseCustomerLicenseCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Release completes with a licenseFileReply, not with a validateLicenseReply as activation
        /// and validation do.
        /// </summary>
        public licenseFileReply Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((licenseFileReply)(this.results[0]));
            }
        }
    }

    public delegate void validateLicenseCompletedEventHandler(object sender, validateLicenseCompletedEventArgs e);

    public partial class validateLicenseCompletedEventArgs : AsyncCompletedEventArgs {
        private readonly object[] results;

        internal validateLicenseCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Validation's reply type matches activation and update, so the same valid and
        /// failureReason checks apply to all three.
        /// </summary>
        public validateLicenseReply Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((validateLicenseReply)(this.results[0]));
            }
        }
    }

    public delegate void retrieveApplicationInstanceCompletedEventHandler(object sender, retrieveApplicationInstanceCompletedEventArgs e);

    public partial class retrieveApplicationInstanceCompletedEventArgs : AsyncCompletedEventArgs {
        private readonly object[] results;

        internal retrieveApplicationInstanceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The only result here that is a string array rather than a reply object.
        /// </summary>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    public delegate void activateLicenseApplicationCompletedEventHandler(object sender, activateLicenseApplicationCompletedEventArgs e);

    public partial class activateLicenseApplicationCompletedEventArgs : AsyncCompletedEventArgs {
        private readonly object[] results;

        internal activateLicenseApplicationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public validateLicenseReply Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((validateLicenseReply)(this.results[0]));
            }
        }
    }

    public delegate void importOrUpdateUsageCompaniesCompletedEventHandler(object sender, importOrUpdateUsageCompaniesCompletedEventArgs e);

    public partial class importOrUpdateUsageCompaniesCompletedEventArgs : AsyncCompletedEventArgs {
        private readonly object[] results;

        internal importOrUpdateUsageCompaniesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The usage-company import answers with an operationReply carrying its success flag.
        /// </summary>
        public operationReply Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((operationReply)(this.results[0]));
            }
        }
    }

    public delegate void updateLicenseCacheCompletedEventHandler(object sender, updateLicenseCacheCompletedEventArgs e);

    public partial class updateLicenseCacheCompletedEventArgs : AsyncCompletedEventArgs {
        private readonly object[] results;

        internal updateLicenseCacheCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Cache update answers with a licenseFileReply, the same type as a release.
        /// </summary>
        public licenseFileReply Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((licenseFileReply)(this.results[0]));
            }
        }
    }
}

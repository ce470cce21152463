namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("ReferenceLocation", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public class ReferenceLocationType
    {
        private IdentifierType2 locationIDField;

        private NameType1 cityNameField;

        private CountrySubDivisionCodeType[] countrySubDivisionCodeField;

        private CountryCodeType countryCodeField;

        private CodeType1 postalCodeField;

        private SpatialLocationType spatialLocationField;

        /// <remarks/>
        public IdentifierType2 LocationID
        {
            set
            {
                this.locationIDField = value;
            }
            get
            {
                return this.locationIDField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.openapplications.org/oagis/9")]
        public NameType1 CityName
        {
            set
            {
                this.cityNameField = value;
            }
            get
            {
                return this.cityNameField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CountrySubDivisionCode", Namespace="http://www.openapplications.org/oagis/9")]
        public CountrySubDivisionCodeType[] CountrySubDivisionCode
        {
            set
            {
                this.countrySubDivisionCodeField = value;
            }
            get
            {
                return this.countrySubDivisionCodeField;
            }
        }

        /// <remarks/>
        public CountryCodeType CountryCode
        {
            set
            {
                this.countryCodeField = value;
            }
            get
            {
                return this.countryCodeField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.openapplications.org/oagis/9")]
        public CodeType1 PostalCode
        {
            set
            {
                this.postalCodeField = value;
            }
            get
            {
                return this.postalCodeField;
            }
        }

        /// <remarks/>
        public SpatialLocationType SpatialLocation
        {
            set
            {
                this.spatialLocationField = value;
            }
            get
            {
                return this.spatialLocationField;
            }
        }
    }
}

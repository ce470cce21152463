/*
 * Defines the status values that are exchanged through XML and SOAP serialization. Each member
 * carries an XmlEnum and a SoapEnum name, and these names fix the text that is written and
 * accepted on the wire. The first member, NULL, has the numeric value 0, so an unassigned field of
 * this type holds it. It is written as __NULL__ rather than as its identifier. Every other
 * member's serialized name matches its identifier, so renaming a member must keep the attribute
 * name to stay compatible with existing payloads.
 */
using System.Xml.Serialization;

namespace Com.Galbemex.Odp.Ws.Rest.Exception
{
    /// <summary>
    /// Members have no explicit values, so each one's integer is its position: NULL is 0,
    /// INVALID_EMAIL is 1, USER_CREATED is 2, and so on. Inserting or reordering members shifts
    /// every later integer, which matters to any code that casts or stores the numbers, while the
    /// XML text stays fixed by the attributes.
    /// </summary>
    public enum StatusCodes
    {
        /// <summary>
        /// __NULL__ is the text for the zero value. When XmlSerializer reads text that matches no
        /// declared name, it throws InvalidOperationException, so a status value that is not listed
        /// here fails deserialization rather than becoming NULL.
        /// </summary>
        [XmlEnum(Name = "__NULL__")]
        [SoapEnum(Name = "__NULL__")]
        NULL,
        /// <summary>
        /// XmlEnum controls literal XmlSerializer output and SoapEnum controls SOAP-encoded output;
        /// giving both the same name keeps the two formats producing identical text for each
        /// member.
        /// </summary>
        [XmlEnum(Name = "INVALID_EMAIL")]
        [SoapEnum(Name = "INVALID_EMAIL")]
        INVALID_EMAIL,
        [XmlEnum(Name = "USER_CREATED")]
        [SoapEnum(Name = "USER_CREATED")]
        USER_CREATED,
        [XmlEnum(Name = "USER_UPDATED")]
        [SoapEnum(Name = "USER_UPDATED")]
        USER_UPDATED,
        [XmlEnum(Name = "USER_EXISTS")]
        [SoapEnum(Name = "USER_EXISTS")]
        USER_EXISTS,
        [XmlEnum(Name = "COMPANY_COUNTRY_CODE_NOT_FOUND")]
        [SoapEnum(Name = "COMPANY_COUNTRY_CODE_NOT_FOUND")]
        COMPANY_COUNTRY_CODE_NOT_FOUND,
        [XmlEnum(Name = "COMPANY_EMAIL_ADDRESS_NOT_VALID")]
        [SoapEnum(Name = "COMPANY_EMAIL_ADDRESS_NOT_VALID")]
        COMPANY_EMAIL_ADDRESS_NOT_VALID,
        [XmlEnum(Name = "COMPANY_NAME_CANNOT_BE_EMPTY")]
        [SoapEnum(Name = "COMPANY_NAME_CANNOT_BE_EMPTY")]
        COMPANY_NAME_CANNOT_BE_EMPTY,
        [XmlEnum(Name = "COMPANY_ORG_NUMBER_CANNOT_BE_EMPTY")]
        [SoapEnum(Name = "COMPANY_ORG_NUMBER_CANNOT_BE_EMPTY")]
        COMPANY_ORG_NUMBER_CANNOT_BE_EMPTY,
        [XmlEnum(Name = "COMPANY_ADDRESS_1_CANNOT_BE_EMPTY")]
        [SoapEnum(Name = "COMPANY_ADDRESS_1_CANNOT_BE_EMPTY")]
        COMPANY_ADDRESS_1_CANNOT_BE_EMPTY,
        [XmlEnum(Name = "COMPANY_COUNTRY_CODE_CANNOT_BE_EMPTY")]
        [SoapEnum(Name = "COMPANY_COUNTRY_CODE_CANNOT_BE_EMPTY")]
        COMPANY_COUNTRY_CODE_CANNOT_BE_EMPTY,
        [XmlEnum(Name = "COMPANY_POSTAL_CODE_CANNOT_BE_EMPTY")]
        [SoapEnum(Name = "COMPANY_POSTAL_CODE_CANNOT_BE_EMPTY")]
        COMPANY_POSTAL_CODE_CANNOT_BE_EMPTY,
        [XmlEnum(Name = "COMPANY_POSTAL_CODE_IS_NOT_VALID")]
        [SoapEnum(Name = "COMPANY_POSTAL_CODE_IS_NOT_VALID")]
        COMPANY_POSTAL_CODE_IS_NOT_VALID,
        [XmlEnum(Name = "COMPANY_CITY_CANNOT_BE_EMPTY")]
        [SoapEnum(Name = "COMPANY_CITY_CANNOT_BE_EMPTY")]
        COMPANY_CITY_CANNOT_BE_EMPTY,
        [XmlEnum(Name = "COMPANY_DESCRIPTION_TOO_LONG")]
        [SoapEnum(Name = "COMPANY_DESCRIPTION_TOO_LONG")]
        COMPANY_DESCRIPTION_TOO_LONG,
        [XmlEnum(Name = "COMPANY_BELONGS_TO_DIFFERENT_CUSTOMER")]
        [SoapEnum(Name = "COMPANY_BELONGS_TO_DIFFERENT_CUSTOMER")]
        COMPANY_BELONGS_TO_DIFFERENT_CUSTOMER,
        [XmlEnum(Name = "COMPANY_ALREADY_EXISTS")]
        [SoapEnum(Name = "COMPANY_ALREADY_EXISTS")]
        COMPANY_ALREADY_EXISTS,
        /// <summary>
        /// Serialized names are matched exactly and case-sensitively, so these long names must stay
        /// character for character as written, even where they differ slightly from similar
        /// neighbouring members.
        /// </summary>
        [XmlEnum(Name = "COMPANY_WITH_ORG_NUMBER_AND_COUNTRY_CODE_ALREADY_EXIST")]
        [SoapEnum(Name = "COMPANY_WITH_ORG_NUMBER_AND_COUNTRY_CODE_ALREADY_EXIST")]
        COMPANY_WITH_ORG_NUMBER_AND_COUNTRY_CODE_ALREADY_EXIST,
        [XmlEnum(Name = "COMPANY_WITH_ORG_NUMBER_COUNTRY_CODE_ALREADY_EXIST_UNDER_DIFFERENT_CUSTOMER")]
        [SoapEnum(Name = "COMPANY_WITH_ORG_NUMBER_COUNTRY_CODE_ALREADY_EXIST_UNDER_DIFFERENT_CUSTOMER")]
        COMPANY_WITH_ORG_NUMBER_COUNTRY_CODE_ALREADY_EXIST_UNDER_DIFFERENT_CUSTOMER,
        [XmlEnum(Name = "COMPANY_WITH_SAME_NAME_ALREADY_EXIST_UNDER_CUSTOMER")]
        [SoapEnum(Name = "COMPANY_WITH_SAME_NAME_ALREADY_EXIST_UNDER_CUSTOMER")]
        COMPANY_WITH_SAME_NAME_ALREADY_EXIST_UNDER_CUSTOMER,
        [XmlEnum(Name = "COMPANY_EXISTS_NAME")]
        [SoapEnum(Name = "COMPANY_EXISTS_NAME")]
        COMPANY_EXISTS_NAME,
        [XmlEnum(Name = "COMPANY_EXISTS_COUNTRY_AND_ORGANIZATION_NUMBER")]
        [SoapEnum(Name = "COMPANY_EXISTS_COUNTRY_AND_ORGANIZATION_NUMBER")]
        COMPANY_EXISTS_COUNTRY_AND_ORGANIZATION_NUMBER,
        [XmlEnum(Name = "COMPANY_EXISTS_COUNTRY_AND_ORGANIZATION_NUMBER_DIFFERENT_CUSTOMER")]
        [SoapEnum(Name = "COMPANY_EXISTS_COUNTRY_AND_ORGANIZATION_NUMBER_DIFFERENT_CUSTOMER")]
        COMPANY_EXISTS_COUNTRY_AND_ORGANIZATION_NUMBER_DIFFERENT_CUSTOMER,
        [XmlEnum(Name = "COMPANY_IN_PUBLIC_REGISTRY_COUNTRY_ORGNO_NOT_EDITABLE")]
        [SoapEnum(Name = "COMPANY_IN_PUBLIC_REGISTRY_COUNTRY_ORGNO_NOT_EDITABLE")]
        COMPANY_IN_PUBLIC_REGISTRY_COUNTRY_ORGNO_NOT_EDITABLE,
        [XmlEnum(Name = "INVALID_COMPANY")]
        [SoapEnum(Name = "INVALID_COMPANY")]
        INVALID_COMPANY,
        [XmlEnum(Name = "COMPANY_APPLICATIONS_EXTERNAL_ID_NOT_EDITABLE")]
        [SoapEnum(Name = "COMPANY_APPLICATIONS_EXTERNAL_ID_NOT_EDITABLE")]
        COMPANY_APPLICATIONS_EXTERNAL_ID_NOT_EDITABLE,
        [XmlEnum(Name = "OD_COMPANY_NAME_CANNOT_BE_EMPTY")]
        [SoapEnum(Name = "OD_COMPANY_NAME_CANNOT_BE_EMPTY")]
        OD_COMPANY_NAME_CANNOT_BE_EMPTY,
        [XmlEnum(Name = "OD_COMPANY_ORG_NUMBER_CANNOT_BE_EMPTY")]
        [SoapEnum(Name = "OD_COMPANY_ORG_NUMBER_CANNOT_BE_EMPTY")]
        OD_COMPANY_ORG_NUMBER_CANNOT_BE_EMPTY,
        [XmlEnum(Name = "OD_COMPANY_COUNTRY_CODE_CANNOT_BE_EMPTY")]
        [SoapEnum(Name = "OD_COMPANY_COUNTRY_CODE_CANNOT_BE_EMPTY")]
        OD_COMPANY_COUNTRY_CODE_CANNOT_BE_EMPTY,
        [XmlEnum(Name = "GENERAL_EXCEPTION")]
        [SoapEnum(Name = "GENERAL_EXCEPTION")]
        GENERAL_EXCEPTION,
        [XmlEnum(Name = "INVALID_FIRST_NAME")]
        [SoapEnum(Name = "INVALID_FIRST_NAME")]
        INVALID_FIRST_NAME,
        [XmlEnum(Name = "INVALID_LAST_NAME")]
        [SoapEnum(Name = "INVALID_LAST_NAME")]
        INVALID_LAST_NAME,
        [XmlEnum(Name = "EXTERNAL_COMPANY_NOT_FOUND")]
        [SoapEnum(Name = "EXTERNAL_COMPANY_NOT_FOUND")]
        EXTERNAL_COMPANY_NOT_FOUND,
        [XmlEnum(Name = "ODP_COMPANY_NOT_FOUND")]
        [SoapEnum(Name = "ODP_COMPANY_NOT_FOUND")]
        ODP_COMPANY_NOT_FOUND,
        [XmlEnum(Name = "EXTERNAL_COMPANY_IS_NOT_MASTER_OF_ODP_COMPANY")]
        [SoapEnum(Name = "EXTERNAL_COMPANY_IS_NOT_MASTER_OF_ODP_COMPANY")]
        EXTERNAL_COMPANY_IS_NOT_MASTER_OF_ODP_COMPANY,
        [XmlEnum(Name = "CHANGES_REVERTED")]
        [SoapEnum(Name = "CHANGES_REVERTED")]
        CHANGES_REVERTED,
        [XmlEnum(Name = "COMPANY_WITH_SAME_NAME_EXISTS")]
        [SoapEnum(Name = "COMPANY_WITH_SAME_NAME_EXISTS")]
        COMPANY_WITH_SAME_NAME_EXISTS,
        [XmlEnum(Name = "COMPANY_TELEPHONE_BIGGER_THAN_DB_LIMIT")]
        [SoapEnum(Name = "COMPANY_TELEPHONE_BIGGER_THAN_DB_LIMIT")]
        COMPANY_TELEPHONE_BIGGER_THAN_DB_LIMIT,
        [XmlEnum(Name = "COMPANY_NAME_BIGGER_THAN_DB_LIMIT")]
        [SoapEnum(Name = "COMPANY_NAME_BIGGER_THAN_DB_LIMIT")]
        COMPANY_NAME_BIGGER_THAN_DB_LIMIT,
        [XmlEnum(Name = "EMAIL_CHANGE_NOT_ALLOWED")]
        [SoapEnum(Name = "EMAIL_CHANGE_NOT_ALLOWED")]
        EMAIL_CHANGE_NOT_ALLOWED,
        /// <summary>
        /// A new member appended after this one takes the next integer without shifting existing
        /// ones. If it lacks XmlEnum, XmlSerializer falls back to the identifier as its text, so
        /// adding both attributes keeps the naming pattern explicit.
        /// </summary>
        [XmlEnum(Name = "POSTAL_CODE_BIGGER_THAN_DB_LIMIT")]
        [SoapEnum(Name = "POSTAL_CODE_BIGGER_THAN_DB_LIMIT")]
        POSTAL_CODE_BIGGER_THAN_DB_LIMIT,
    }
}

/*
 * Turns VAT and EU sales list upload requests into XML message strings with LINQ to XML. Each
 * public method checks its request, builds the item list through a private helper, and builds a
 * header whose optional advisor fields appear only when non-empty. It then wraps the correlation
 * and reference ids, the header, the items and a fixed systemName in a namespaced root element.
 * The methods keep no state between calls, so they can run in any order.
 */
using System;
using System.Xml.Linq;
using Galbemex.OnDemandPlatform.AutoReport.Reports;

namespace Galbemex.OnDemandPlatform.AutoReport
{
    /// <summary>
    /// Represents a class for creating reports
    /// </summary>
    public sealed class ReportCreator
    {
        /// <summary>
        /// Creates the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>System.String.</returns>
        /// <exception cref="ArgumentNullException"></exception>
        public string Create(VatUploadRequest request)
        {
            // Only the request itself is checked; a null Header, Period or Address is dereferenced
            // below and throws NullReferenceException instead.
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // The same three namespaces and schemaLocation are declared again in
            // CreateEuSalesList, so a change to one copy must be made in both.
            XNamespace xsiNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            XNamespace odpNamespace = "http://autoreport.galbemex.com/messages/2.0";
            XNamespace tnsNamespace = "http://autoreport.galbemex.com/messages/2.0/vat";
            var schemaLocation = "http://autoreport.galbemex.com/messages/2.0/vat messages-2.0-vat.xsd";
            // Built before the header, so a null VatCodes list throws before any header values are
            // read.
            XElement vatCodes = GetVatCodes(request, tnsNamespace);

            // Null header values are passed as content and produce empty elements rather than
            // being left out, so every mandatory tag is always present.
            var headerElement = new XElement(
                tnsNamespace + "header",
                new XElement(tnsNamespace + "countryCode", request.Header.CountryCode),
                new XElement(tnsNamespace + "companyName", request.Header.CompanyName),
                new XElement(tnsNamespace + "corporationId", request.Header.CorporationId),
                new XElement(tnsNamespace + "taxNumber", request.Header.TaxNumber),
                new XElement(
                    tnsNamespace + "period",
                    new XElement(tnsNamespace + "start", request.Header.Period.Start),
                    new XElement(tnsNamespace + "end", request.Header.Period.End)),
                new XElement(tnsNamespace + "contactName", request.Header.ContactName),
                new XElement(
                    tnsNamespace + "address",
                    new XElement(tnsNamespace + "street", request.Header.Address.Street),
                    new XElement(tnsNamespace + "houseNumber", request.Header.Address.HouseNumber),
                    new XElement(tnsNamespace + "postalCode", request.Header.Address.PostalCode),
                    new XElement(tnsNamespace + "city", request.Header.Address.City)),
                new XElement(tnsNamespace + "contactEmail", request.Header.ContactEmail),
                new XElement(tnsNamespace + "contactPhone", request.Header.ContactPhone));

            // IsNullOrEmpty leaves the element out for both null and "", unlike the mandatory
            // fields above, which still emit an empty tag.
            if (!string.IsNullOrEmpty(request.Header.AdvisorTaxConsultantNumber))
            {
                headerElement.Add(new XElement(tnsNamespace + "advisorTaxconsultantNumber", request.Header.AdvisorTaxConsultantNumber));
            }

            if (!string.IsNullOrEmpty(request.Header.AdvisorAssociationName))
            {
                headerElement.Add(new XElement(tnsNamespace + "advisorAssociationName", request.Header.AdvisorAssociationName));
            }
            
            // Added after the optional advisor elements so that bankAccount and referenceNumber
            // always close the header, whichever optional fields were written.
            headerElement.Add(
                new XElement(tnsNamespace + "bankAccount", request.Header.BankAccount),
                new XElement(tnsNamespace + "referenceNumber", request.Header.ReferenceNumber));


            // The xmlns attributes fix the prefixes used in output: correlationId, in the odp
            // namespace, serializes as q1:correlationId, and every other element gets the tns
            // prefix.
            XDocument doc = new XDocument(
                new XElement(
                    tnsNamespace + "vatUploadRequest",
                    new XAttribute(xsiNamespace + "schemaLocation", schemaLocation),
                    new XAttribute(XNamespace.Xmlns + "q1", odpNamespace),
                    new XAttribute(XNamespace.Xmlns + "tns", tnsNamespace),
                    new XAttribute(XNamespace.Xmlns + "xsi", xsiNamespace),
                    new XElement(odpNamespace + "correlationId", request.CorrelationId),
                    new XElement(tnsNamespace + "referenceId", request.ReferenceId),
                    headerElement,
                    vatCodes,
                    new XElement(tnsNamespace + "systemName", "DraneTia")));

            // XDocument.ToString returns indented XML with no XML declaration line.
            return doc.ToString();
        }

        /// <summary>
        /// Mirrors Create but writes a records list instead of vatCodes, under the
        /// euSalesListUploadRequest root in the same tns namespace, and allows one extra optional
        /// header field.
        /// </summary>
        public string CreateEuSalesList(EuSalesListUploadRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            XNamespace xsiNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            XNamespace odpNamespace = "http://autoreport.galbemex.com/messages/2.0";
            XNamespace tnsNamespace = "http://autoreport.galbemex.com/messages/2.0/vat";
            var schemaLocation = "http://autoreport.galbemex.com/messages/2.0/vat messages-2.0-vat.xsd";
            // A null Records list throws here, before any header values are read.
            XElement records = GetRecords(request, tnsNamespace);

            var headerElement = new XElement(
                tnsNamespace + "header",
                new XElement(tnsNamespace + "countryCode", request.Header.CountryCode),
                new XElement(tnsNamespace + "companyName", request.Header.CompanyName),
                new XElement(tnsNamespace + "corporationId", request.Header.CorporationId),
                new XElement(tnsNamespace + "taxNumber", request.Header.TaxNumber),
                new XElement(
                    tnsNamespace + "period",
                    new XElement(tnsNamespace + "start", request.Header.Period.Start),
                    new XElement(tnsNamespace + "end", request.Header.Period.End)),
                new XElement(tnsNamespace + "contactName", request.Header.ContactName),
                new XElement(
                    tnsNamespace + "address",
                    new XElement(tnsNamespace + "street", request.Header.Address.Street),
                    new XElement(tnsNamespace + "houseNumber", request.Header.Address.HouseNumber),
                    new XElement(tnsNamespace + "postalCode", request.Header.Address.PostalCode),
                    new XElement(tnsNamespace + "city", request.Header.Address.City)),
                new XElement(tnsNamespace + "contactEmail", request.Header.ContactEmail),
                new XElement(tnsNamespace + "contactPhone", request.Header.ContactPhone));

            if (!string.IsNullOrEmpty(request.Header.AdvisorTaxConsultantNumber))
            {
                headerElement.Add(new XElement(tnsNamespace + "advisorTaxconsultantNumber", request.Header.AdvisorTaxConsultantNumber));
            }

            if (!string.IsNullOrEmpty(request.Header.AdvisorAssociationName))
            {
                headerElement.Add(new XElement(tnsNamespace + "advisorAssociationName", request.Header.AdvisorAssociationName));
            }

            // Only this method writes fiscalEntityDivisionTaxNumber; Create ignores the property
            // even when it is set.
            if (!string.IsNullOrEmpty(request.Header.VATIdentificationNumberNLFiscalEntityDivision))
            {
                headerElement.Add(new XElement(tnsNamespace + "fiscalEntityDivisionTaxNumber", request.Header.VATIdentificationNumberNLFiscalEntityDivision));
            }
            
            // Appended last for the same reason as in Create: it keeps the two closing header
            // elements after every optional field.
            headerElement.Add(
                new XElement(tnsNamespace + "bankAccount", request.Header.BankAccount),
                new XElement(tnsNamespace + "referenceNumber", request.Header.ReferenceNumber));


            // The root element differs from Create, but the namespaces, prefixes, schemaLocation
            // and systemName value are identical.
            XDocument doc = new XDocument(
                new XElement(
                    tnsNamespace + "euSalesListUploadRequest",
                    new XAttribute(xsiNamespace + "schemaLocation", schemaLocation),
                    new XAttribute(XNamespace.Xmlns + "q1", odpNamespace),
                    new XAttribute(XNamespace.Xmlns + "tns", tnsNamespace),
                    new XAttribute(XNamespace.Xmlns + "xsi", xsiNamespace),
                    new XElement(odpNamespace + "correlationId", request.CorrelationId),
                    new XElement(tnsNamespace + "referenceId", request.ReferenceId),
                    headerElement,
                    records,
                    new XElement(tnsNamespace + "systemName", "DraneTia")));

            return doc.ToString();
        }

        /// <summary>
        /// Produces one salesListRecord per entry, in list order, with no deduplication; an empty
        /// list yields an empty records element.
        /// </summary>
        private static XElement GetRecords(EuSalesListUploadRequest request, XNamespace tnsNamespace)
        {
            var records = new XElement(tnsNamespace + "records");

            // Child order is countryCode, vatNumber, suppliesServicesToClient, salesType, which
            // differs from the parameter order of AddRecord.
            foreach (var record in request.Records)
            {
                var recordElement = new XElement(
                    tnsNamespace + "salesListRecord",
                    new XElement(tnsNamespace + "countryCode", record.CountryCode),
                    new XElement(tnsNamespace + "vatNumber", record.VatNumber),
                    new XElement(tnsNamespace + "suppliesServicesToClient", record.SuppliesServicesToClient),
                    new XElement(tnsNamespace + "salesType", record.SalesType));
                
                // Only records added with a period, such as through AddCorrectionRecord, get a
                // period element; other records inherit the header period implicitly by omitting
                // it.
                if (record.Period != null)
                {
                    recordElement.Add(
                        new XElement(
                            tnsNamespace + "period",
                            new XElement(tnsNamespace + "start", record.Period.Start),
                            new XElement(tnsNamespace + "end", record.Period.End)));
                }

                // The record is added only after its optional period is attached, so period is
                // always its last child.
                records.Add(recordElement);
            }

            return records;
        }

        /// <summary>
        /// Emits one vatCode per entry, in list order and without merging duplicates; for example,
        /// Code "A" with Value "10" becomes a vatCode element holding code A and value 10.
        /// </summary>
        private static XElement GetVatCodes(VatUploadRequest request, XNamespace tnsNamespace)
        {
            var vatCodes = new XElement(tnsNamespace + "vatCodes");

            foreach (var vatCode in request.VatCodes)
            {
                var vatCodeElement = new XElement(
                    tnsNamespace + "vatCode",
                    new XElement(tnsNamespace + "code", vatCode.Code),
                    new XElement(tnsNamespace + "value", vatCode.Value));

                // A VatCode item that is null would throw on vatCode.Code above; null Code or
                // Value strings just give empty elements.
                vatCodes.Add(vatCodeElement);
            }

            return vatCodes;
        }
    }
}

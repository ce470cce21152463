/*
 * Turns a UBL Invoice or SelfBilledInvoice XML element into a UblInvoice model. Read checks the
 * root name and then fills one result object through a fixed sequence of private readers. Each
 * reader pulls child elements from the UBL basic (cbc) and aggregate (cac) namespaces and writes
 * into the shared invoice. Missing required parts, such as the ID, the currency, either party,
 * TaxTotal and LegalMonetaryTotal, raise ValidationException. Most optional values fall back to
 * null, zero or DateTime.MinValue instead. Amount and date text goes through ParseToDecimal and
 * ParseUblDate, which use the invariant number format and the exact yyyy-MM-dd pattern.
 */
using Galbemex.NorleLia.Core;
using Galbemex.NorleLia.Models;
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Galbemex.NorleLia.Converters
{
    /// <summary>
    /// Holds no state: every member is static, and the only fields are the two namespace constants.
    /// </summary>
    internal class UblReader
    {
        // Declare namespace for UBL differents tags
        private const string CBC = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        private const string CAC = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";

        /// <summary>
        /// A ValidationException from any reader ends the whole read, so a partly filled invoice is
        /// never returned.
        /// </summary>
        public static UblInvoice Read(XElement xmlInvoice)
        {
            if (xmlInvoice == null)
            {
                throw new ArgumentNullException(nameof(xmlInvoice));
            }

            // Only the local name is compared, so the root's namespace is not checked, and any
            // other root element is rejected.
            if (xmlInvoice.Name.LocalName != "SelfBilledInvoice" && xmlInvoice.Name.LocalName != "Invoice")
            {
                throw new ValidationException("Message is invalid, we support only Invoice or SelfBilledInvoice.");
            }

            UblInvoice result = new UblInvoice();
            // Header data is read first, so a missing ID or currency stops the read before
            // attachments, parties or totals are touched.
            ReadInvoiceHeaderData(xmlInvoice, result);

            ReadAttachments(xmlInvoice, result);
            ReadSupplier(xmlInvoice, result);
            ReadCustomer(xmlInvoice, result);
            ReadDeliveryLines(xmlInvoice, result);
            ReadPaymentMeans(xmlInvoice, result);

            ReadTaxTotal(xmlInvoice, result);
            ReadLegalMonetaryTotal(xmlInvoice, result);

            ReadInvoiceLines(xmlInvoice, result);

            return result;
        }

        /// <summary>
        /// Reads the ID, dates, invoice period, type code, notes and currency directly from the
        /// root element.
        /// </summary>
        private static void ReadInvoiceHeaderData(XElement document, UblInvoice invoice)
        {
            XNamespace cbc = CBC;
            XNamespace cac = CAC;

            var invoiceIdElement = document.Element(cbc + "ID");
            var currencyElement = document.Element(cbc + "DocumentCurrencyCode");

            var notesElements = document.Elements(cbc + "Note");
            // Each Note is appended with " - " after it, so notes "A" and "B" give "A - B - ", and
            // no notes leave an empty string.
            string note = "";
            foreach (var noteElement in notesElements)
            {
                note = note + noteElement.Value + " - ";
            }

            // Both checks run before any invoice property is assigned, so a failure leaves the
            // invoice unchanged.
            if (invoiceIdElement == null)
                throw new ValidationException("Message content 'id' is invalid.");
            if (currencyElement == null)
                throw new ValidationException("Message content 'DocumentCurrencyCode' is invalid.");

            invoice.InvoiceID = invoiceIdElement.Value;
            // IssueDate and DueDate become DateTime.MinValue when their elements are absent, while
            // a present but malformed date throws.
            invoice.IssueDate = ParseUblDate(document.Element(cbc + "IssueDate"));
            invoice.DueDate = ParseUblDate(document.Element(cbc + "DueDate"));
            
            // Without an InvoicePeriod, the default delivery date falls back to the issue date; an
            // InvoicePeriod with no EndDate gives DateTime.MinValue.
            var period = document.Element(cac + "InvoicePeriod");
            if (period != null)
                invoice.DefaultDeliveryDate = ParseUblDate(period.Element(cbc + "EndDate"));
            else
                invoice.DefaultDeliveryDate = invoice.IssueDate;

            // TypeCode stays null when InvoiceTypeCode is absent.
            invoice.TypeCode = document.Element(cbc + "InvoiceTypeCode")?.Value;
            invoice.Note = note;
            invoice.CurrencyCode = currencyElement.Value;
        }

        private static void ReadAttachments(XElement xmlInvoice, UblInvoice invoice)
        {
            XNamespace cac = CAC;

            // Every AdditionalDocumentReference is tried, and references that yield null (no
            // embedded file name) are skipped rather than failing the read.
            foreach (var xdRef in xmlInvoice.Elements(cac + "AdditionalDocumentReference"))
            {
                var attachment = ReadInvoiceAttachment(xdRef);
                if (attachment != null)
                {
                    invoice.Attachments.Add(attachment);
                }
            }
        }

        private static void ReadPaymentMeans(XElement xmlInvoice, UblInvoice invoice)
        {
            XNamespace cac = CAC;
            XNamespace cbc = CBC;

            // Returns without reading anything when there is no PaymentMeans, and only the first
            // PaymentMeans element is looked at.
            var paymentMeansElement = xmlInvoice.Element(cac + "PaymentMeans");
            if (paymentMeansElement == null)
                return;
            var paymentMeans = new UblPaymentMeans
            {
                PaymentMeansCode = paymentMeansElement.Element(cbc + "PaymentMeansCode")?.Value,
                PaymentDueDate = ParseUblDate(paymentMeansElement.Element(cbc + "PaymentDueDate")),
                PayeeFinancialAccount = paymentMeansElement.Element(cac + "PayeeFinancialAccount")?.Element(cbc + "ID")?.Value
            };
        }

        /// <summary>
        /// Applies the same checks and mapping as ReadSupplier, but to AccountingCustomerParty, and
        /// stores the result in Customer.
        /// </summary>
        private static void ReadCustomer(XElement xmlInvoice, UblInvoice transaction)
        {
            XNamespace cac = CAC;
            XNamespace cbc = CBC;

            var accountingCustomerPartyElement = xmlInvoice.Element(cac + "AccountingCustomerParty");
            if (accountingCustomerPartyElement == null)
                throw new ValidationException("Message content 'AccountingCustomerParty' is invalid.");
            // Keeps only the first AdditionalAccountID whose schemeID attribute equals nl.ubn; IDs
            // with other or no schemes are ignored, and the value stays null.
            var additionalAccountIdElement = accountingCustomerPartyElement.Elements(cbc + "AdditionalAccountID")
                    .FirstOrDefault(e => e.Attribute("schemeID")?.Value == "nl.ubn");

            var partyElement = accountingCustomerPartyElement.Element(cac + "Party");
            if (partyElement == null)
                throw new ValidationException("Message content 'Party' is invalid.");
            // PartyName and PostalAddress are required containers, but their Name, CityName and
            // PostalZone children may be missing and then map to null.
            var partyNameElement = partyElement.Element(cac + "PartyName") ?? throw new ValidationException("Message content 'PartyName' is invalid.");
            var postalAddressElement = partyElement.Element(cac + "PostalAddress") ?? throw new ValidationException("Message content 'PostalAddress' is invalid.");
            var partyIdentificationElement = partyElement.Element(cac + "PartyIdentification");
            
            // Address joins StreetName and BuildingNumber with one space, so "Main" and "12" give
            // "Main 12", and a blank building number adds nothing.
            transaction.Customer = new UblParty
            {
                Name = partyNameElement.Element(cbc + "Name")?.Value,
                City = postalAddressElement.Element(cbc + "CityName")?.Value,
                PostalCode = postalAddressElement.Element(cbc + "PostalZone")?.Value,
                Address = postalAddressElement.Element(cbc + "StreetName")?.Value + (string.IsNullOrWhiteSpace(postalAddressElement.Element(cbc + "BuildingNumber")?.Value) ? "" : " " + postalAddressElement.Element(cbc + "BuildingNumber")?.Value),
                AdditionalAccountID = additionalAccountIdElement?.Value
            };

            // Coc is taken from the ID of the first PartyIdentification, and is only assigned when
            // that element exists.
            if (partyIdentificationElement != null)
            {
                transaction.Customer.Coc = partyIdentificationElement.Element(cbc + "ID")?.Value;
            }
        }

        /// <summary>
        /// Runs before ReadCustomer, so a missing supplier throws before the customer is examined.
        /// </summary>
        private static void ReadSupplier(XElement xmlInvoice, UblInvoice transaction)
        {
            XNamespace cac = CAC;
            XNamespace cbc = CBC;

            var accountingSupplierPartyElement = xmlInvoice.Element(cac + "AccountingSupplierParty");
            if (accountingSupplierPartyElement == null)
                throw new ValidationException("Message content 'AccountingSupplierParty' is invalid.");
            var additionalAccountIdElement = accountingSupplierPartyElement.Elements(cbc + "AdditionalAccountID")
                    .FirstOrDefault(e => e.Attribute("schemeID")?.Value == "nl.ubn");

            var partyElement = accountingSupplierPartyElement.Element(cac + "Party");
            if (partyElement == null)
                throw new ValidationException("Message content 'Party' is invalid.");
            var partyNameElement = partyElement.Element(cac + "PartyName") ?? throw new ValidationException("Message content 'PartyName' is invalid.");
            var postalAddressElement = partyElement.Element(cac + "PostalAddress") ?? throw new ValidationException("Message content 'PostalAddress' is invalid.");
            var partyIdentificationElement = partyElement.Element(cac + "PartyIdentification");

            transaction.Supplier = new UblParty
            {
                Name = partyNameElement.Element(cbc + "Name")?.Value,
                City = postalAddressElement.Element(cbc + "CityName")?.Value,
                PostalCode = postalAddressElement.Element(cbc + "PostalZone")?.Value,
                Address = postalAddressElement.Element(cbc + "StreetName")?.Value + (string.IsNullOrWhiteSpace(postalAddressElement.Element(cbc + "BuildingNumber")?.Value) ? "" : " " + postalAddressElement.Element(cbc + "BuildingNumber")?.Value),
                AdditionalAccountID = additionalAccountIdElement?.Value
            };

            if (partyIdentificationElement != null)
            {
                transaction.Supplier.Coc = partyIdentificationElement.Element(cbc + "ID")?.Value;
            }
        }

        /// <summary>
        /// Only the first TaxTotal element is read; its TaxSubtotal children are converted and
        /// appended in document order, and a TaxTotal with none adds nothing.
        /// </summary>
        private static void ReadTaxTotal(XElement xmlInvoice, UblInvoice invoice)
        {
            XNamespace cac = CAC;

            var wrapper = xmlInvoice.Element(cac + "TaxTotal") ?? throw new ValidationException("Message content 'TaxTotal' is invalid.");
            foreach (var taxSubTotalElement in wrapper.Elements(cac + "TaxSubtotal") ?? throw new ValidationException("Message content 'TaxSubtotal' is invalid."))
            {
                var taxSubTotal = ReadTaxSubtotal(taxSubTotalElement);
                invoice.TaxTotal.TaxSubtotals.Add(taxSubTotal);
            }
        }

        private static void ReadLegalMonetaryTotal(XElement xmlInvoice, UblInvoice invoice)
        {
            XNamespace cac = CAC;
            XNamespace cbc = CBC;

            // LegalMonetaryTotal itself is required, but each of its four amounts becomes zero
            // when missing or not a number.
            var wrapper = xmlInvoice.Element(cac + "LegalMonetaryTotal") ?? throw new ValidationException("Message content 'LegalMonetaryTotal' is invalid.");
            var lmt = new UblLegalMonetaryTotal
            {
                LineExtensionAmount = ParseToDecimal(wrapper.Element(cbc + "LineExtensionAmount")?.Value),
                TaxExclusiveAmount = ParseToDecimal(wrapper.Element(cbc + "TaxExclusiveAmount")?.Value),
                TaxInclusiveAmount = ParseToDecimal(wrapper.Element(cbc + "TaxInclusiveAmount")?.Value),
                PayableAmount = ParseToDecimal(wrapper.Element(cbc + "PayableAmount")?.Value)
            };

            invoice.LegalMonetaryTotal = lmt;
        }

        private static UblTaxSubtotal ReadTaxSubtotal(XElement taxSubTotal)
        {
            XNamespace cac = CAC;
            XNamespace cbc = CBC;

            // A fresh UblTaxCategory is always created, so Percent can be set even when
            // TaxCategory is absent, and it is then zero.
            var subTotal = new UblTaxSubtotal
            {
                TaxableAmount = ParseToDecimal(taxSubTotal.Element(cbc + "TaxableAmount")?.Value),
                TaxAmount = ParseToDecimal(taxSubTotal.Element(cbc + "TaxAmount")?.Value),
                TaxCategory = new UblTaxCategory()
            };

            var taxCategoryElement = taxSubTotal.Element(cac + "TaxCategory");
            subTotal.TaxCategory.Percent = ParseToDecimal(taxCategoryElement?.Element(cbc + "Percent")?.Value);

            return subTotal;
        }

        private static void ReadInvoiceLines(XElement xmlInvoice, UblInvoice invoice)
        {
            XNamespace cac = CAC;

            // Lines are appended in document order, and an invoice without InvoiceLine elements
            // adds no lines.
            var invoiceLines = xmlInvoice.Elements(cac + "InvoiceLine") ?? throw new ValidationException("Message content 'InvoiceLine' is invalid.");
            foreach (var xmlLine in invoiceLines)
            {
                invoice.InvoiceLines.Add(ReadInvoiceLine(xmlLine));
            }
        }

        private static UblInvoiceLine ReadInvoiceLine(XElement xmlLine)
        {
            XNamespace cac = CAC;
            XNamespace cbc = CBC;

            var result = new UblInvoiceLine
            {
                InvoicedQuantity = ParseToDecimal(xmlLine.Element(cbc + "InvoicedQuantity").Value),
                Unit = xmlLine.Element(cbc + "InvoicedQuantity").Attribute("unitCode")?.Value ?? "",
                LineExtensionAmount = ParseToDecimal(xmlLine.Element(cbc + "LineExtensionAmount")?.Value),
                AccountingCost = xmlLine.Element(cbc + "AccountingCostCode")?.Value ?? ""
            };
            // Must run before the tax fallback below, because it sets the VatPercentage that the
            // fallback uses.
            ReadLineItem(xmlLine.Element(cac + "Item"), result);
            var xTaxTotalElement = xmlLine.Element(cac + "TaxTotal");
            // Without a line TaxTotal, the tax is derived from the line amount and VAT percent and
            // rounded to two decimals. For example, 100.00 at 21 gives 21.00, and 12.50 at 21
            // gives 2.625, which becomes 2.62 because decimal.Round sends midpoints to the even
            // digit.
            if (xTaxTotalElement == null)
            {
                result.TaxAmount = decimal.Round((result.LineExtensionAmount / 100) * result.VatPercentage, 2);
            }
            else
            {
                // A line TaxTotal replaces the computed tax, and a missing or unparsable TaxAmount
                // leaves it at zero because the TryParse result is not checked.
                decimal.TryParse(xTaxTotalElement.Element(cbc + "TaxAmount")?.Value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal taxAmount);
                result.TaxAmount = taxAmount;
            }

            return result;
        }

        /// <summary>
        /// When xmlItem is null, every ?. chain short-circuits, so ItemName and SellersItemId
        /// become null and VatPercentage becomes zero.
        /// </summary>
        private static void ReadLineItem(XElement xmlItem, UblInvoiceLine result)
        {
            XNamespace cbc = CBC;
            XNamespace cac = CAC;

            result.ItemName = xmlItem?.Element(cbc + "Name").Value;

            var sellersItemElement = xmlItem?.Element(cac + "SellersItemIdentification");
            result.SellersItemId = sellersItemElement?.Element(cbc + "ID")?.Value;

            var classifiedTaxCategoryElement = xmlItem?.Element(cac + "ClassifiedTaxCategory");
            result.VatPercentage = ParseToDecimal(classifiedTaxCategoryElement?.Element(cbc + "Percent")?.Value);
        }

        private static UblAttachment? ReadInvoiceAttachment(XElement documentReference)
        {
            XNamespace cac = CAC;
            XNamespace cbc = CBC;

            var embeddedDocumentBinaryObject = documentReference.Element(cac + "Attachment")?.Element(cbc + "EmbeddedDocumentBinaryObject");
            var fileName = (string?)embeddedDocumentBinaryObject?.Attribute("filename");
            // A reference that lacks an Attachment, an EmbeddedDocumentBinaryObject or a non-empty
            // filename attribute returns null and is skipped by the caller.
            if (string.IsNullOrEmpty(fileName))
            {
                return null;
            }

            // Data keeps the element's raw text as is.
            var data = embeddedDocumentBinaryObject?.Value ?? throw new ValidationException("Message content 'EmbeddedDocumentBinaryObject\\Value' is invalid.");
            var mimeCode = (string?)embeddedDocumentBinaryObject?.Attribute("mimeCode");

            // When mimeCode is absent, only a file name ending in .pdf (any letter case) gets
            // application/pdf, and any other name throws.
            if (mimeCode == null)
            {
                if (fileName.EndsWith(".pdf", StringComparison.InvariantCultureIgnoreCase))
                {
                    mimeCode = "application/pdf";
                }
                else
                {
                    throw new ValidationException("Message content 'Attachment\\Inhoud' is invalid.");
                }
            }

            var result = new UblAttachment
            {
                ID = documentReference.Element(cbc + "ID").Value,
                Filename = fileName,
                Data = data,
                MimeCode = mimeCode
            };

            return result;
        }

        private static void ReadDeliveryLines(XElement xmlInvoice, UblInvoice invoice)
        {
            XNamespace cac = CAC;
            XNamespace cbc = CBC;

            // Each Delivery becomes a UblDelivery, with ActualDeliveryDate set to
            // DateTime.MinValue when absent, and is appended in document order.
            var deliveryAddresses = xmlInvoice.Elements(cac + "Delivery") ?? throw new ValidationException("Message content 'Delivery' is invalid.");
            foreach (var deliveryAddress in deliveryAddresses)
            {
                UblDelivery delivAddress = new UblDelivery
                {
                    ActualDeliveryDate = ParseUblDate(deliveryAddress.Element(cbc + "ActualDeliveryDate")),
                    Shipment = ReadShipment(deliveryAddress.Element(cac + "Shipment"))
                };
                invoice.Deliveries.Add(delivAddress);
            }
        }

        private static UblShipment ReadShipment(XElement xElement)
        {
            XNamespace cac = CAC;
            XNamespace cbc = CBC;
            // Missing or unparsable weight and volume become zero, and GoodsItems keeps every
            // GoodsItem child in order, nested down through Item and AdditionalItemProperty.
            return new UblShipment
            {
                ID = xElement.Element(cbc + "ID")?.Value,
                GrossWeightMeasure = ParseToDecimal(xElement.Element(cbc + "GrossWeightMeasure")?.Value ?? "0"),
                GrossVolumeMeasure = ParseToDecimal(xElement.Element(cbc + "GrossVolumeMeasure")?.Value ?? "0"),
                GoodsItems = xElement.Elements(cac + "GoodsItem").Select(ReadGoodsItem).ToList()
            };
        }

        private static UblGoodsItem ReadGoodsItem(XElement xElement)
        {
            XNamespace cac = CAC;
            XNamespace cbc = CBC;

            return new UblGoodsItem
            {
                Items = xElement.Elements(cac + "Item").Select(ReadItem).ToList()
            };
        }

        private static UblItem ReadItem(XElement xElement)
        {
            XNamespace cac = CAC;
            XNamespace cbc = CBC;

            return new UblItem
            {
                AdditionalItemProperties = xElement.Elements(cac + "AdditionalItemProperty").Select(ReadAdditionalItemProperty).ToList()
            };
        }

        private static UblAdditionalItemProperty ReadAdditionalItemProperty(XElement xElement)
        {
            XNamespace cac = CAC;
            XNamespace cbc = CBC;

            // Name and NameCode stay null when absent, and ValueQuantity becomes zero.
            return new UblAdditionalItemProperty
            {
                Name = xElement.Element(cbc + "Name")?.Value,
                NameCode = xElement.Element(cbc + "NameCode")?.Value,
                ValueQuantity = ParseToDecimal(xElement.Element(cbc + "ValueQuantity")?.Value)
            };
        }

        // Methods for parsing values from UBL
        private static DateTime ParseUblDate(XElement dateElement)
        {
            // A missing element counts as no date and returns DateTime.MinValue instead of
            // throwing.
            if (dateElement == null)
            {
                return DateTime.MinValue;
            }

            // Only the exact yyyy-MM-dd pattern is accepted, so a value with a time part or any
            // other layout throws a ValidationException that names the element.
            if (DateTime.TryParseExact(dateElement.Value, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime result))
            {
                return result;
            }
            else
            {
                throw new ValidationException($"Date element '{dateElement.Name}' is invalid.");
            }
        }

        private static decimal ParseToDecimal(string? amountString)
        {
            // NumberStyles.Number with the invariant culture accepts a sign, a period as the
            // decimal point and commas as group separators, so "1,234.50" gives 1234.50; null,
            // empty or other text gives zero instead of an error.
            if (decimal.TryParse(amountString, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
            {
                return result;
            }
            else
            {
                return decimal.Zero;
            }
        }
    }
}

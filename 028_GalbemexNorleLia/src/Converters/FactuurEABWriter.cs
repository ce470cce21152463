/*
 * Builds an EAB "AdedTransaction" XML element from a UBL invoice model by joining sections made by
 * private helpers in a fixed order: header, attachments, supplier, customer, delivery lines, VAT
 * subtotals and totals. Write is the only public entry point. Two helpers change the invoice
 * passed in: the header fills a missing due date, and the delivery step assigns delivery dates to
 * lines before writing them. TypeCode "380" decides which UBL party is written as supplier and
 * which as customer.
 */
using System.Globalization;
using System.Xml.Linq;
using Galbemex.NorleLia.Models;

namespace Galbemex.NorleLia.Converters;

/// <summary>
/// Converts UBL invoices to EAB invoice XML
/// </summary>
public static class FactuurEABWriter
{
    /// <summary>
    /// Helpers that return null add nothing, since XElement skips null content, and each returned
    /// list adds its items as separate children, so empty attachment, line or subtotal collections
    /// just leave those sections out.
    /// </summary>
    public static XElement Write(UblInvoice ublInvoice)
    {
        if (ublInvoice == null)
        {
            throw new ArgumentNullException(nameof(ublInvoice));
        }
        return new XElement("AdedTransaction",
            WriteEABHeader(ublInvoice),
            WriteAttachments(ublInvoice),
            WriteSupplier(ublInvoice),
            WriteCustomer(ublInvoice),
            WriteDeliveries(ublInvoice),
            WriteBtw1s(ublInvoice),
            WriteTotals(ublInvoice)
        );
    }

    private static IList<XElement> WriteEABHeader(UblInvoice ublInvoice)
    {
        var element = new List<XElement>();
        
        // if the due is not set, set it to the issue date
        if (ublInvoice.DueDate == DateTime.MinValue)
        {
            // This writes back into the caller's invoice, so afterwards DueDate equals IssueDate
            // and the payment term below becomes 0.
            ublInvoice.DueDate = ublInvoice.IssueDate;
        }
        // Calculate days between due date and issue date
        var daysDiff = (ublInvoice.DueDate - ublInvoice.IssueDate).Days;
        
        element.Add(new XElement("A402617CodeMuntsoort", "EUR"));
        element.Add(new XElement("A201029SoortOverzicht", ublInvoice.TypeCode));
        element.Add(new XElement("A201136Faktuurnummer", ublInvoice.InvoiceID));
        element.Add(new XElement("A201134Faktuurdatum", ublInvoice.IssueDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)));
        // The invoice number is reused as the unique message number, so both elements always carry
        // the same value.
        element.Add(new XElement("A800004UniekBerichtNummer", ublInvoice.InvoiceID));
        element.Add(new XElement("A800006AssociationAssignedCode", "EVF1.0"));
        element.Add(new XElement("A204654Toelichting", ublInvoice.Note));
        // TimeSpan.Days counts whole days and drops the rest, so a due date 30.5 days after the
        // issue date gives 30, and a due date before the issue date gives a negative term.
        element.Add(new XElement("A204652Betaaltermijn", daysDiff));

        return element;
    }

    private static List<XElement> WriteAttachments(UblInvoice ublInvoice)
    {
        var elements = new List<XElement>();
        
        // Each attachment becomes one reference element with its filename as ID and its Data
        // placed as the value of the innermost element.
        foreach (var attachment in ublInvoice.Attachments)
        {
            elements.Add(new XElement("UBLAdditionalDocumentReference",
                new XElement("ID", attachment.Filename),
                new XElement("Attachment",
                    new XElement("EmbeddedDocumentBinaryObject",
                        new XElement("EmbeddedDocumentBinaryObjectValue", attachment.Data))
                )
            ));
        }

        return elements;
    }

    private static XElement? WriteSupplier(UblInvoice ublInvoice)
    {
        UblParty? target;

        // Any code other than "380" swaps the roles, so the UBL customer is written as the EAB
        // supplier; WriteCustomer mirrors this choice.
        if (ublInvoice.TypeCode == "380")
        {
            // outgoing invoice
            target = ublInvoice.Supplier;
        }
        else
        {
            target = ublInvoice.Customer;
        }

        if (target != null)
        {
            return new XElement("AdedLeverancier",
                new XElement("A700129Naam", target.Name),
                new XElement("A700766PostadresStraat", target.Address),
                new XElement("A700768PostadresPlaats", target.City),
                new XElement("A204587PostadresPostcode", target.PostalCode)
            );
        }

        // With no party on the chosen side, the whole supplier section is left out rather than
        // written empty.
        return null;
    }

    private static XElement? WriteCustomer(UblInvoice ublInvoice)
    {
        UblParty? target;

        if (ublInvoice.TypeCode == "380")
        {
            target = ublInvoice.Customer;
        }
        else
        {
            // incoming invoice
            target = ublInvoice.Supplier;
        }

        if (target != null)
        {
            // Unlike the supplier block, this one always includes a house-number element, and it
            // is written empty.
            return new XElement("AdedAfnemer",
                new XElement("A700129Naam", target.Name),
                new XElement("A700766PostadresStraat", target.Address),
                new XElement("A700767PostadresHuisnummer", ""),
                new XElement("A700768PostadresPlaats", target.City),
                new XElement("A204587PostadresPostcode", target.PostalCode)
            );
        }

        return null;
    }

    // generate AdedLevering for each UblInvoiceLine
    private static List<XElement> WriteDeliveries(UblInvoice ublInvoice)
    {
        // This must run before the loop so that every line has a delivery date to format; it
        // changes the invoice lines themselves.
        fixDeliveryDate(ublInvoice);

        var elements = new List<XElement>();
        // Line numbers start at 1 and go up by one for every invoice line, in list order.
        var regelnummer = 0;
        foreach (var line in ublInvoice.InvoiceLines)
        {
            regelnummer++;
            // Amounts get two decimals and quantities three, both in invariant culture. The
            // delivery-note number is always "1".
            elements.Add(new XElement("AdedLevering",
                new XElement("A702078Regelnummer", regelnummer),
                new XElement("A702164DatumLevering", line.DeliveryDate.ToString("yyyy-MM-dd")),
                new XElement("A300225BonnummerLeveringsbon", "1"),
                new XElement("A203862BedragNettoExBtw", line.LineExtensionAmount.ToString("F2", CultureInfo.InvariantCulture)),
                new XElement("A203822HoeveelheidProdukt", line.InvoicedQuantity.ToString("F3", CultureInfo.InvariantCulture)),
                new XElement("A204652Eenheid", line.Unit),
                WriteProduct(line)
            ));
        }

        return elements;
    }

    /// <summary>
    /// Pairs lines whose ItemName is exactly "Rauwe melk" with Deliveries by position, so the nth
    /// such line gets the nth delivery's actual date. The latest of those dates and
    /// DefaultDeliveryDate then fills every line still without a date. For example, with the
    /// default on day 1 and deliveries on days 3 and 5, the two milk lines get days 3 and 5 and
    /// other undated lines get day 5.
    /// </summary>
    private static void fixDeliveryDate(UblInvoice ublInvoice)
    {
        var idx = 0;
        var defaultDate = ublInvoice.DefaultDeliveryDate;
        foreach (var line in ublInvoice.InvoiceLines)
        {
            if (line.ItemName == "Rauwe melk")
            {
                idx++;
                var deliveryIdx = idx - 1;
                // The upper bound keeps extra milk lines, beyond the number of deliveries, from
                // indexing past the list; those lines keep their current date.
                if (deliveryIdx >= 0 && deliveryIdx < ublInvoice.Deliveries.Count)
                {
                    line.DeliveryDate = ublInvoice.Deliveries[deliveryIdx].ActualDeliveryDate;
                    if (line.DeliveryDate > defaultDate)
                    {
                        defaultDate = line.DeliveryDate;
                    }
                }
            }
        }

        foreach (var line in ublInvoice.InvoiceLines)
        {
            // Lines that already have a date keep it; only ones still at DateTime.MinValue get the
            // default.
            if (line.DeliveryDate == DateTime.MinValue)
            {
                line.DeliveryDate = defaultDate;
            }
        }
    }

    private static XElement WriteProduct(UblInvoiceLine line)
    {
        // Price and VAT values here are written with XElement's own value formatting, not the "F2"
        // invariant formatting used for the other amounts.
        return new XElement("AdedProdukt",
            new XElement("A203819Artikelcode", line.SellersItemId),
            new XElement("A401013PrijsBruto", line.LineExtensionAmount),
            new XElement("A203820OmschrijvingProdukt", line.ItemName),
            WriteLineVat(line)
        );
    }

    private static XElement WriteLineVat(UblInvoiceLine line)
    {
        return new XElement("AdedBtw",
            new XElement("A202637Btw", line.VatPercentage),
            new XElement("A702004BedragBtw", line.TaxAmount)
        );
    }

    private static IList<XElement> WriteBtw1s(UblInvoice ublInvoice)
    {
        IList<XElement> elements = new List<XElement>();

        // Writes one AdedBtw1 per tax subtotal, with the percentage, taxable base and tax amount
        // each formatted to two decimals.
        foreach (var subTotal in ublInvoice.TaxTotal.TaxSubtotals)
        {
            XElement element = new XElement("AdedBtw1",
                new XElement("A202637Btw", subTotal.TaxCategory.Percent.ToString("F2", CultureInfo.InvariantCulture)),
                new XElement("A203836BtwGrondslag", subTotal.TaxableAmount.ToString("F2", CultureInfo.InvariantCulture)),
                new XElement("A702004BedragBtw", subTotal.TaxAmount.ToString("F2", CultureInfo.InvariantCulture))
            );

            elements.Add(element);
        }

        return elements;
    }

    private static IList<XElement> WriteTotals(UblInvoice ublInvoice)
    {
        IList<XElement> elements = new List<XElement>();

        // Three AdedTotalen elements share the same shape and differ only by their qualifier code:
        // payable, tax-exclusive and line-extension amounts, in that order.
        elements.Add(new XElement("AdedTotalen",
            new XElement("A700154Bedrag", ublInvoice.LegalMonetaryTotal.PayableAmount.ToString("F2", CultureInfo.InvariantCulture)),
            new XElement("A204655Bedragqualifier", "77")
        ));

        elements.Add(new XElement("AdedTotalen",
            new XElement("A700154Bedrag", ublInvoice.LegalMonetaryTotal.TaxExclusiveAmount.ToString("F2", CultureInfo.InvariantCulture)),
            new XElement("A204655Bedragqualifier", "125")
        ));

        elements.Add(new XElement("AdedTotalen",
            new XElement("A700154Bedrag", ublInvoice.LegalMonetaryTotal.LineExtensionAmount.ToString("F2", CultureInfo.InvariantCulture)),
            new XElement("A204655Bedragqualifier", "66")
        ));

        return elements;
    }
}

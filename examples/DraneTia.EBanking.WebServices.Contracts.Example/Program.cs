// Example: DataContractMarshaller (053) copies a payment order of the implementation side (made
// here, with its amounts as wrapper value types) to 011's PaymentOrder contract, shows the contract
// as the service would send it (DataContractSerializer), and copies the contract back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using DraneTia.EBanking.WebServices.Contracts;
using Contract = DraneTia.EBanking.WebServices.Contracts_2019_05.BankOrders;

internal static class Program
{
    public enum OrderKind { National, International }

    // A wrapper value type: a one-argument constructor and a non-public Value.
    public sealed class Money
    {
        /// <summary>
        /// Value is internal with a private setter, so code outside this assembly can only set it
        /// through the constructor. The round-trip printout can read Value because it runs in this
        /// same assembly.
        /// </summary>
        public Money(decimal value) { Value = value; }
        internal decimal Value { get; private set; }
    }

    public class PostalAddress
    {
        public string StreetAddress { get; set; }
        public string City { get; set; }
        public string IsoCountryCode { get; set; }
    }

    public class Payment
    {
        public Money Amount { get; set; }
        public string CurrencyCode { get; set; }
        public string AccountNumber { get; set; }
        public string CounterpartyName { get; set; }
        /// <summary>
        /// The second payment leaves CounterpartyAddress null, which exercises the null case in
        /// both copies and in the address list.
        /// </summary>
        public PostalAddress CounterpartyAddress { get; set; }
        public string PaymentReference { get; set; }
    }

    public class Order
    {
        public OrderKind BankOrderType { get; set; }
        public DateTime ProcessingDate { get; set; }
        public string BankOrderIdentifier { get; set; }
        public List<Payment> Lines { get; set; }
    }

    private static int Main()
    {
        // Two payments of 1250.75 and 89.99. If the amounts copy across unchanged, the contract
        // total printed below is 1340.74, counted over 2 lines.
        var order = new Order
        {
            BankOrderType = OrderKind.International,
            ProcessingDate = new DateTime(2024, 3, 1),
            BankOrderIdentifier = "ORD-2024-0042",
            Lines = new List<Payment>
            {
                new Payment { Amount = new Money(1250.75m), CurrencyCode = "EUR", AccountNumber = "NL91ABNA0417164300", CounterpartyName = "Jansen B.V.",
                    CounterpartyAddress = new PostalAddress { StreetAddress = "Main Street 1", City = "Utrecht", IsoCountryCode = "NL" }, PaymentReference = "Invoice 1001" },
                new Payment { Amount = new Money(89.99m), CurrencyCode = "EUR", AccountNumber = "DE89370400440532013000", CounterpartyName = "Müller GmbH", PaymentReference = "Invoice 1002" }
            }
        };

        // The contract comes back through the out variable, declared here as
        // Contract.PaymentOrder. The serializer below is built for that same type.
        DataContractMarshaller.ImplementationToContract(order, out Contract.PaymentOrder contract);
        var xml = new StringBuilder();
        // Indent makes the XML readable on the console, and OmitXmlDeclaration drops the <?xml?>
        // line. Disposing the writer at the end of the using flushes it into the StringBuilder
        // before the text is printed.
        using (XmlWriter writer = XmlWriter.Create(xml, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
            new DataContractSerializer(typeof(Contract.PaymentOrder)).WriteObject(writer, contract);
        Console.WriteLine("Contract:");
        Console.WriteLine(xml);
        // Sum is applied straight to the contract lines' Amount, so on the contract side the
        // amount is a plain number, not a wrapper.
        Console.WriteLine($"Contract total: {contract.Lines.Sum(l => l.Amount)} in {contract.Lines.Count()} lines");

        // Builds an Order again from the contract, so the printout checks the round trip: kind,
        // identifier and date, then every line.
        DataContractMarshaller.ContractToImplementation(contract, out Order back);
        Console.WriteLine($"Back: {back.BankOrderType} {back.BankOrderIdentifier} {back.ProcessingDate:yyyy-MM-dd}");
        foreach (Payment line in back.Lines)
            Console.WriteLine($"  {line.Amount.Value} {line.CurrencyCode} to {line.AccountNumber} ({line.CounterpartyName}, {line.CounterpartyAddress?.City ?? "no address"}): {line.PaymentReference}");

        // Only payments with an address are passed in, so this sample yields one Address. The list
        // form takes the target type from its type argument.
        IEnumerable<Contract.Address> addresses = DataContractMarshaller.ImplementationToContractList<Contract.Address>(order.Lines.Where(l => l.CounterpartyAddress != null).Select(l => l.CounterpartyAddress).ToList());
        Console.WriteLine("Addresses: " + string.Join("; ", addresses.Select(a => $"{a.StreetAddress}, {a.City} {a.IsoCountryCode}")));
        return 0;
    }
}

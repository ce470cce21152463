/*
 * Copies an implementation class to a [DataContract] class and back with DataContractMarshaller,
 * matching properties by name. The checks cover a wrapper type that becomes a string, an enum that
 * maps across, a decimal that becomes text, a nested list that recurses, and a property without
 * [DataMember] that stays unset. The second test shows that a conversion registered for a type
 * pair replaces the copy by reflection.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using DraneTia.EBanking.WebServices.Contracts;
using Xunit;

public class DataContractMarshallerTests
{
    /// <summary>
    /// The two enums list their members in opposite order, so Credit is 1 in Kind and 0 in
    /// ContractKind. The round trip only passes if values map by member name, not by number.
    /// </summary>
    public enum Kind { Debit, Credit }
    public enum ContractKind { Credit, Debit }

    // A wrapper value type as the implementation side uses them.
    public sealed class Iban
    {
        public Iban(string value) { Value = value; }
        /// <summary>
        /// Value is internal with a private setter, yet the contract gets its text and the way back
        /// restores it. So the marshaller handles this wrapper beyond its public members.
        /// </summary>
        internal string Value { get; private set; }
    }

    public class Account
    {
        public Iban Number { get; set; }
        public Kind Kind { get; set; }
        public decimal Balance { get; set; }
        public List<Account> Children { get; set; }
    }

    [DataContract]
    public class AccountContract
    {
        [DataMember] public string Number { get; set; }
        [DataMember] public ContractKind Kind { get; set; }
        [DataMember] public string Balance { get; set; }
        [DataMember] public List<AccountContract> Children { get; set; }
        /// <summary>
        /// Without [DataMember] this property is skipped, which the test checks by expecting null
        /// after the copy.
        /// </summary>
        public string NotAMember { get; set; }
    }

    [Fact]
    public void CopiesImplementationToContractAndBack()
    {
        var account = new Account { Number = new Iban("NL91ABNA0417164300"), Kind = Kind.Credit, Balance = 1.5m,
            Children = new List<Account> { new Account { Number = new Iban("NL02"), Kind = Kind.Debit } } };

        DataContractMarshaller.ImplementationToContract(account, out AccountContract contract);
        Assert.Equal("NL91ABNA0417164300", contract.Number);
        Assert.Equal(ContractKind.Credit, contract.Kind);
        // The decimal 1.5m arrives as the string "1.5", and the way back parses it to 1.5m again.
        Assert.Equal("1.5", contract.Balance);
        // Assert.Single requires that the one child account produced exactly one contract child.
        Assert.Equal("NL02", Assert.Single(contract.Children).Number);
        Assert.Null(contract.NotAMember);

        DataContractMarshaller.ContractToImplementation(contract, out Account back);
        Assert.Equal("NL91ABNA0417164300", back.Number.Value);
        Assert.Equal(Kind.Credit, back.Kind);
        Assert.Equal(1.5m, back.Balance);
        Assert.Equal(Kind.Debit, back.Children[0].Kind);
    }

    [Fact]
    public void RegisteredConversionReplacesReflection()
    {
        var marshaller = DataContractMarshaller.Create();
        // The delegate gets the source and the target and sets only Number. Balance then stays
        // null, which shows that no copy by reflection ran for this pair.
        marshaller.RegisterConverion(typeof(Account), typeof(AccountContract), (s, t) => ((AccountContract)t).Number = "explicit");
        marshaller.ImplementationToContract(new Account { Number = new Iban("x") }, out AccountContract contract);
        Assert.Equal("explicit", contract.Number);
        Assert.Null(contract.Balance);
    }
}

/*
 * Carries one bank statement: its identifier, the holder's name and address, date and currency,
 * start and end balances, and the lines. Nothing in this class checks that the lines lead from
 * StartBalance to EndBalance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BankStatements
{
    [DataContract(Namespace = ContractNamespaces.BankStatements)]
    public sealed class BankStatement
    {

        [DataMember]
        public BankStatementIdentifier BankStatementIdentifier { get; set; }
        #region Account Holder
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Street { get; set; }

        [DataMember]
        public string ZipCode { get; set; }

        [DataMember]
        public string City { get; set; }
        #endregion

        #region Statement details
        [DataMember]
        public DateTime PreviousBankStatementDate { get; set; }

        /// <summary>
        /// Lines has only a private setter and no initializer. It is set when a statement is
        /// deserialized and stays null on one created with new.
        /// </summary>
        [DataMember]
        public IEnumerable<BankStatementLine> Lines { get; private set; }




        #endregion

        [DataMember]
        public DateTime StatementDate { get; set; }

        [DataMember]
        public string StatementCurrency { get; set; }

        [DataMember]
        public decimal EndBalance { get; set; }

        [DataMember]
        public decimal StartBalance { get; set; }
    }
}

/*
 * Two sealed container classes, Rrc and Rrrc, each hold the same eleven public nested classes,
 * such as Order, Product and TaxTerm. Neither container can be constructed from outside, so code
 * reaches only the nested types, as Rrc.Order or Rrrc.Order. Each nested class is sealed, has a
 * public parameterless constructor and declares no fields, properties or methods, so an instance
 * carries nothing but its type. The two sets share names but are distinct types, so an Rrc.Order
 * cannot stand where an Rrrc.Order is expected.
 */
namespace Galbemex.BusinessModel
{
    /// <summary>
    /// Being sealed as well as privately constructed, Rrc cannot be derived from, so it acts only
    /// as a scope that qualifies the names of its nested types.
    /// </summary>
    public sealed class Rrc
    {
        /// <summary>
        /// Private contructor will prevent others from instantiating the class.
        /// </summary>
        private Rrc()
        {

          }

        #region Nested type: Associate

        /// <summary>
        /// The nested classes are public, so they can be seen and constructed wherever Rrc is
        /// visible, whatever the outer constructor's access.
        /// </summary>
        public sealed class Associate
        {
            public Associate()
            {
            }
        }

        #endregion

        #region Nested type: BankPartner

        public sealed class BankPartner
        {
            public BankPartner()
            {
            }
        }

        #endregion

        #region Nested type: CapitalAsset

        public sealed class CapitalAsset
        {
            public CapitalAsset()
            {
            }
        }

        #endregion

        #region Nested type: CustomerDocument

        public sealed class CustomerDocument
        {
            public CustomerDocument()
            {
            }
        }

        #endregion

        #region Nested type: GeneralLedgerAccount

        /// <summary>
        /// Like its siblings, an instance holds no state, so two instances differ only by
        /// reference, and equality uses object's default reference comparison.
        /// </summary>
        public sealed class GeneralLedgerAccount
        {
            public GeneralLedgerAccount()
            {
            }
        }

        #endregion

        #region Nested type: Order

        public sealed class Order
        {
            public Order()
            {
            }
        }

        #endregion


        #region Nested type: OrderDocument

        public sealed class OrderDocument
        {
            public OrderDocument()
            {
            }
        }

        #endregion

        #region Nested type: OssTaxTerm
		
        public sealed class OssTaxTerm
        {
            public OssTaxTerm()
            {
            }
        }

        #endregion

        #region Nested type: Product

        public sealed class Product
        {
            public Product()
            {
            }
        }

        #endregion


        #region Nested type: StockBalance

        public sealed class StockBalance
        {
            public StockBalance()
            {
            }
        }

        #endregion

        #region Nested type: TaxTerm

        public sealed class TaxTerm
        {
            public TaxTerm()
            {
            }
        }

        #endregion

    }

    /// <summary>
    /// Rrrc repeats Rrc member for member, but a nested type added to or renamed in one container
    /// does not appear in the other.
    /// </summary>
    public sealed class Rrrc
    {
        /// <summary>
        /// Private contructor will prevent others from instantiating the class.
        /// </summary>
        private Rrrc()
        {

          }

        #region Nested type: Associate

        public sealed class Associate
        {
            public Associate()
            {
            }
        }

        #endregion

        #region Nested type: BankPartner

        public sealed class BankPartner
        {
            public BankPartner()
            {
            }
        }

        #endregion

        #region Nested type: CapitalAsset

        public sealed class CapitalAsset
        {
            public CapitalAsset()
            {
            }
        }

        #endregion

        #region Nested type: CustomerDocument

        public sealed class CustomerDocument
        {
            public CustomerDocument()
            {
            }
        }

        #endregion

        #region Nested type: GeneralLedgerAccount

        public sealed class GeneralLedgerAccount
        {
            public GeneralLedgerAccount()
            {
            }
        }

        #endregion

        #region Nested type: Order

        /// <summary>
        /// Outside the two containers, an unqualified Order resolves to neither nested type, so
        /// references must name Rrc or Rrrc.
        /// </summary>
        public sealed class Order
        {
            public Order()
            {
            }
        }

        #endregion


        #region Nested type: OrderDocument

        public sealed class OrderDocument
        {
            public OrderDocument()
            {
            }
        }

        #endregion

        #region Nested type: OssTaxTerm

        public sealed class OssTaxTerm
        {
            public OssTaxTerm()
            {
            }
        }

        #endregion

        #region Nested type: Product

        public sealed class Product
        {
            public Product()
            {
            }
        }

        #endregion


        #region Nested type: StockBalance

        public sealed class StockBalance
        {
            public StockBalance()
            {
            }
        }

        #endregion

        #region Nested type: TaxTerm

        /// <summary>
        /// TaxTerm is the last of Rrrc's eleven nested types and has the same shape as Rrc.TaxTerm.
        /// </summary>
        public sealed class TaxTerm
        {
            public TaxTerm()
            {
            }
        }

        #endregion

    }
}

/*
 * Gives each table a link can point to a small entity with the same three read-only members: Id,
 * the key as a string; Text, the name; and Fields, the key and name column numbers in that order.
 * R1 to R6 and Order turn an integer key into Id with the invariant culture, while R7 to R12 hand
 * their string key back unchanged. DocGroup reads the Text table, whose text column is bound to
 * TextStr because the member Text is taken by the name accessor.
 */
using System.Globalization;
using Galbemex.BusinessModel;

namespace Galbemex.Business.DAL.Entities.MailLog
{
    // The link choices: org units 1 to 12 (R1 to R12; 1 to 6 numbered, 7 to 12 with text keys),
    // orders and document groups (texts of type 71). Id and Text are the number and name columns,
    // Fields their column numbers.

    [Utilities.ModelNo((int)BusinessTable.OrgUnit1)]
    public class R1 : IDocLinkItem
    {
        /// <summary>
        /// Key column, marked both PrimaryKey and WriteKey, like every item's key below.
        /// </summary>
        [Utilities.PrimaryKey, Utilities.WriteKey, Utilities.ModelNo((int)TableFieldNumbers.OrgUnit1.OrgUnit1No)]
        public int No { get; set; }

        [Utilities.ModelNo((int)TableFieldNumbers.OrgUnit1.Name)]
        public string Name { get; set; }

        /// <summary>
        /// Formatted with CultureInfo.InvariantCulture, so 1234 is always "1234" with no group
        /// separator, and an unset key gives "0".
        /// </summary>
        public string Id { get { return No.ToString(CultureInfo.InvariantCulture); } }

        public string Text { get { return Name; } }

        /// <summary>
        /// A new array on each get, so a caller changing it affects nobody else; the number column
        /// comes first and the name column second.
        /// </summary>
        public int[] Fields { get { return new[] { (int)TableFieldNumbers.OrgUnit1.OrgUnit1No, (int)TableFieldNumbers.OrgUnit1.Name }; } }
    }

    [Utilities.ModelNo((int)BusinessTable.OrgUnit2)]
    public class R2 : IDocLinkItem
    {
        /// <summary>
        /// Same shape as R1, bound to the OrgUnit2 table and its fields.
        /// </summary>
        [Utilities.PrimaryKey, Utilities.WriteKey, Utilities.ModelNo((int)TableFieldNumbers.OrgUnit2.OrgUnit2No)]
        public int No { get; set; }

        [Utilities.ModelNo((int)TableFieldNumbers.OrgUnit2.Name)]
        public string Name { get; set; }

        public string Id { get { return No.ToString(CultureInfo.InvariantCulture); } }

        public string Text { get { return Name; } }

        public int[] Fields { get { return new[] { (int)TableFieldNumbers.OrgUnit2.OrgUnit2No, (int)TableFieldNumbers.OrgUnit2.Name }; } }
    }

    [Utilities.ModelNo((int)BusinessTable.OrgUnit3)]
    public class R3 : IDocLinkItem
    {
        /// <summary>
        /// Same shape as R1, bound to the OrgUnit3 table.
        /// </summary>
        [Utilities.PrimaryKey, Utilities.WriteKey, Utilities.ModelNo((int)TableFieldNumbers.OrgUnit3.OrgUnit3No)]
        public int No { get; set; }

        [Utilities.ModelNo((int)TableFieldNumbers.OrgUnit3.Name)]
        public string Name { get; set; }

        public string Id { get { return No.ToString(CultureInfo.InvariantCulture); } }

        public string Text { get { return Name; } }

        public int[] Fields { get { return new[] { (int)TableFieldNumbers.OrgUnit3.OrgUnit3No, (int)TableFieldNumbers.OrgUnit3.Name }; } }
    }

    [Utilities.ModelNo((int)BusinessTable.OrgUnit4)]
    public class R4 : IDocLinkItem
    {
        /// <summary>
        /// Same shape as R1, bound to the OrgUnit4 table.
        /// </summary>
        [Utilities.PrimaryKey, Utilities.WriteKey, Utilities.ModelNo((int)TableFieldNumbers.OrgUnit4.OrgUnit4No)]
        public int No { get; set; }

        [Utilities.ModelNo((int)TableFieldNumbers.OrgUnit4.Name)]
        public string Name { get; set; }

        public string Id { get { return No.ToString(CultureInfo.InvariantCulture); } }

        public string Text { get { return Name; } }

        public int[] Fields { get { return new[] { (int)TableFieldNumbers.OrgUnit4.OrgUnit4No, (int)TableFieldNumbers.OrgUnit4.Name }; } }
    }

    [Utilities.ModelNo((int)BusinessTable.OrgUnit5)]
    public class R5 : IDocLinkItem
    {
        /// <summary>
        /// Same shape as R1, bound to the OrgUnit5 table.
        /// </summary>
        [Utilities.PrimaryKey, Utilities.WriteKey, Utilities.ModelNo((int)TableFieldNumbers.OrgUnit5.OrgUnit5No)]
        public int No { get; set; }

        [Utilities.ModelNo((int)TableFieldNumbers.OrgUnit5.Name)]
        public string Name { get; set; }

        public string Id { get { return No.ToString(CultureInfo.InvariantCulture); } }

        public string Text { get { return Name; } }

        public int[] Fields { get { return new[] { (int)TableFieldNumbers.OrgUnit5.OrgUnit5No, (int)TableFieldNumbers.OrgUnit5.Name }; } }
    }

    [Utilities.ModelNo((int)BusinessTable.OrgUnit6)]
    public class R6 : IDocLinkItem
    {
        /// <summary>
        /// Same shape as R1, bound to the OrgUnit6 table, the last with an integer key.
        /// </summary>
        [Utilities.PrimaryKey, Utilities.WriteKey, Utilities.ModelNo((int)TableFieldNumbers.OrgUnit6.OrgUnit6No)]
        public int No { get; set; }

        [Utilities.ModelNo((int)TableFieldNumbers.OrgUnit6.Name)]
        public string Name { get; set; }

        public string Id { get { return No.ToString(CultureInfo.InvariantCulture); } }

        public string Text { get { return Name; } }

        public int[] Fields { get { return new[] { (int)TableFieldNumbers.OrgUnit6.OrgUnit6No, (int)TableFieldNumbers.OrgUnit6.Name }; } }
    }

    [Utilities.ModelNo((int)BusinessTable.OrgUnit7)]
    public class R7 : IDocLinkItem
    {
        /// <summary>
        /// From org unit 7 the key is a string property, matching DocLink.OrgUnit7 to OrgUnit12.
        /// </summary>
        [Utilities.PrimaryKey, Utilities.WriteKey, Utilities.ModelNo((int)TableFieldNumbers.OrgUnit7.OrgUnit7No)]
        public string No { get; set; }

        [Utilities.ModelNo((int)TableFieldNumbers.OrgUnit7.Name)]
        public string Name { get; set; }

        /// <summary>
        /// Returned unchanged, so an unset key gives a null Id rather than "0" as in R1 to R6.
        /// </summary>
        public string Id { get { return No; } }

        public string Text { get { return Name; } }

        public int[] Fields { get { return new[] { (int)TableFieldNumbers.OrgUnit7.OrgUnit7No, (int)TableFieldNumbers.OrgUnit7.Name }; } }
    }

    [Utilities.ModelNo((int)BusinessTable.OrgUnit8)]
    public class R8 : IDocLinkItem
    {
        /// <summary>
        /// Same string-keyed shape as R7, bound to the OrgUnit8 table.
        /// </summary>
        [Utilities.PrimaryKey, Utilities.WriteKey, Utilities.ModelNo((int)TableFieldNumbers.OrgUnit8.OrgUnit8No)]
        public string No { get; set; }

        [Utilities.ModelNo((int)TableFieldNumbers.OrgUnit8.Name)]
        public string Name { get; set; }

        public string Id { get { return No; } }

        public string Text { get { return Name; } }

        public int[] Fields { get { return new[] { (int)TableFieldNumbers.OrgUnit8.OrgUnit8No, (int)TableFieldNumbers.OrgUnit8.Name }; } }
    }

    [Utilities.ModelNo((int)BusinessTable.OrgUnit9)]
    public class R9 : IDocLinkItem
    {
        /// <summary>
        /// Same string-keyed shape as R7, bound to the OrgUnit9 table.
        /// </summary>
        [Utilities.PrimaryKey, Utilities.WriteKey, Utilities.ModelNo((int)TableFieldNumbers.OrgUnit9.OrgUnit9No)]
        public string No { get; set; }

        [Utilities.ModelNo((int)TableFieldNumbers.OrgUnit9.Name)]
        public string Name { get; set; }

        public string Id { get { return No; } }

        public string Text { get { return Name; } }

        public int[] Fields { get { return new[] { (int)TableFieldNumbers.OrgUnit9.OrgUnit9No, (int)TableFieldNumbers.OrgUnit9.Name }; } }
    }

    [Utilities.ModelNo((int)BusinessTable.OrgUnit10)]
    public class R10 : IDocLinkItem
    {
        /// <summary>
        /// Same string-keyed shape as R7, bound to the OrgUnit10 table.
        /// </summary>
        [Utilities.PrimaryKey, Utilities.WriteKey, Utilities.ModelNo((int)TableFieldNumbers.OrgUnit10.OrgUnit10No)]
        public string No { get; set; }

        [Utilities.ModelNo((int)TableFieldNumbers.OrgUnit10.Name)]
        public string Name { get; set; }

        public string Id { get { return No; } }

        public string Text { get { return Name; } }

        public int[] Fields { get { return new[] { (int)TableFieldNumbers.OrgUnit10.OrgUnit10No, (int)TableFieldNumbers.OrgUnit10.Name }; } }
    }

    [Utilities.ModelNo((int)BusinessTable.OrgUnit11)]
    public class R11 : IDocLinkItem
    {
        /// <summary>
        /// Same string-keyed shape as R7, bound to the OrgUnit11 table.
        /// </summary>
        [Utilities.PrimaryKey, Utilities.WriteKey, Utilities.ModelNo((int)TableFieldNumbers.OrgUnit11.OrgUnit11No)]
        public string No { get; set; }

        [Utilities.ModelNo((int)TableFieldNumbers.OrgUnit11.Name)]
        public string Name { get; set; }

        public string Id { get { return No; } }

        public string Text { get { return Name; } }

        public int[] Fields { get { return new[] { (int)TableFieldNumbers.OrgUnit11.OrgUnit11No, (int)TableFieldNumbers.OrgUnit11.Name }; } }
    }

    [Utilities.ModelNo((int)BusinessTable.OrgUnit12)]
    public class R12 : IDocLinkItem
    {
        /// <summary>
        /// Same string-keyed shape as R7, bound to the OrgUnit12 table.
        /// </summary>
        [Utilities.PrimaryKey, Utilities.WriteKey, Utilities.ModelNo((int)TableFieldNumbers.OrgUnit12.OrgUnit12No)]
        public string No { get; set; }

        [Utilities.ModelNo((int)TableFieldNumbers.OrgUnit12.Name)]
        public string Name { get; set; }

        public string Id { get { return No; } }

        public string Text { get { return Name; } }

        /// <summary>
        /// R12 ends the org units; Order and DocGroup below follow the same member pattern.
        /// </summary>
        public int[] Fields { get { return new[] { (int)TableFieldNumbers.OrgUnit12.OrgUnit12No, (int)TableFieldNumbers.OrgUnit12.Name }; } }
    }

    [Utilities.ModelNo((int)BusinessTable.Order)]
    public class Order : IDocLinkItem
    {
        /// <summary>
        /// The order number is the key; Id formats it like R1's, and the Fields pair names Order's
        /// number and name columns.
        /// </summary>
        [Utilities.PrimaryKey, Utilities.WriteKey, Utilities.ModelNo((int)TableFieldNumbers.Order.OrderNo)]
        public int OrderNo { get; set; }

        [Utilities.ModelNo((int)TableFieldNumbers.Order.Name)]
        public string Name { get; set; }

        /// <summary>
        /// Same invariant formatting as R1's Id.
        /// </summary>
        public string Id { get { return OrderNo.ToString(CultureInfo.InvariantCulture); } }

        public string Text { get { return Name; } }

        public int[] Fields { get { return new[] { (int)TableFieldNumbers.Order.OrderNo, (int)TableFieldNumbers.Order.Name }; } }
    }

    [Utilities.ModelNo((int)BusinessTable.Text)]
    public class DocGroup : IDocLinkItem
    {
        /// <summary>
        /// Key of a row of the Text table; GalbemexTextsCRUD.ReadTypeAndLanguage selects such rows
        /// by type and language.
        /// </summary>
        [Utilities.PrimaryKey, Utilities.WriteKey, Utilities.ModelNo((int)TableFieldNumbers.Text.TextNo)]
        public int TextNo { get; set; }

        /// <summary>
        /// Named TextStr because a class cannot have two members called Text, and the Text accessor
        /// below returns it.
        /// </summary>
        [Utilities.ModelNo((int)TableFieldNumbers.Text.Text)]
        public string TextStr { get; set; }

        public string Id { get { return TextNo.ToString(CultureInfo.InvariantCulture); } }

        /// <summary>
        /// Passes the text column's value through; null when unset.
        /// </summary>
        public string Text { get { return TextStr; } }

        /// <summary>
        /// Column numbers of the Text table, number first and name second, as in the other items.
        /// </summary>
        public int[] Fields { get { return new[] { (int)TableFieldNumbers.Text.TextNo, (int)TableFieldNumbers.Text.Text }; } }
    }
}

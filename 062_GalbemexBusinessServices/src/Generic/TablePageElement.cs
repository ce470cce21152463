using System.Collections.Generic;
using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessModel.V;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   En konkret tabell, en attributlista presenterad med ett visst synsätt.
    /// </summary>
    public class TablePageElement : PageElement
    {
        /// <summary>
        /// Stream order: table model number, caption, title-bar flag, read access, messages, then
        /// the table view.
        /// </summary>
        internal TablePageElement(Page residesOnPage, Decompression decompression) : base(PageElementType.Table, residesOnPage, decompression)
        {
            // Table must be set before the view is read, because every VisualColumn starts its
            // relation path from this table.
            Table = ((Serialization)decompression).Model.TableDictionary[decompression.GetModelNo()];
            Caption = decompression.GetString();
            ShowTitleBar = decompression.GetBoolean();
            TableReadAccess = (TableReadAccess)decompression.GetInt32();
            // Messages are in the stream only when read access is not the default value. Otherwise
            // an empty collection keeps Messages non-null.
            if (TableReadAccess != default(TableReadAccess))
                Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
            else
                Messages = new ReadOnlyCollection<Message>(new List<Message>(0));
            // Read last, because the view and its columns reach back to this element for Table.
            TableView = Generic.TableView.DecompressTableView(this, decompression);
        }

        /// <summary>
        ///   Tabellen som sidelementet framställer.
        /// </summary>
        /// <value>
        ///   The table.
        /// </value>
        public Table Table { get; private set; }

        /// <summary>
        ///   Rubrik på framställningen av tabellen och framställningssättet (grid och form).
        /// </summary>
        /// <value>
        ///   The caption.
        /// </value>
        public string Caption { get; private set; }

        /// <summary>
        ///   False: Hide the title bar. True: Show the title bar.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show title bar]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowTitleBar { get; private set; }

        /// <summary>
        ///   The read access report to the table. Describe why a user can't read the table.
        /// </summary>
        /// <value>
        ///   The table access.
        /// </value>
        public TableReadAccess TableReadAccess { get; private set; }

        /// <summary>
        ///   Messages informing User about TableReadAccess.
        /// </summary>
        /// <value>
        ///   The messages.
        /// </value>
        public ReadOnlyCollection<Message> Messages { get; private set; }

        /// <summary>
        ///   The table information and directions.
        /// </summary>
        /// <value>
        ///   The table view.
        /// </value>
        public TableView TableView { get; private set; }
    }
}

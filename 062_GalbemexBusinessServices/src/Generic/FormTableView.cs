/*
 * Form view of a table. It reads a count-prefixed list of form sections, each holding its own
 * fields, then flattens all fields into the view's column list in section order and picks the
 * active one by index.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessModel.V;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Tabellinformation som presenteras med &quot;SIBS&quot;-synsätt.
    /// </summary>
    public class FormTableView : TableView
    {
        internal FormTableView(TablePageElement tablePageElement, Decompression decompression) : base(TableViewWay.Form, tablePageElement, decompression)
        {
            // Sections must be read before the flat column list is built, because
            // InitializeVisualColumns walks FormSections.
            FormSections = DecompressFormSections(decompression);
            VisualColumns = InitializeVisualColumns();
            // The active index is read only when there is at least one field. With sections
            // holding 2 and 3 fields, index 3 is the second field of the second section.
            ActiveVisualColumn = VisualColumns.Count > 0 ? VisualColumns[decompression.GetInt32()] : null;
            // With no fields the active column is null, and so is the result of this cast.
            ActiveFormField = (FormField)ActiveVisualColumn;
        }

        private ReadOnlyCollection<FormSection> DecompressFormSections(Decompression decompression)
        {
            int count = decompression.GetInt32();
            List<FormSection> formSections = new List<FormSection>(count);
            for (int i = 0; i < count; i++)
                formSections.Add(new FormSection(this, decompression));
            return new ReadOnlyCollection<FormSection>(formSections);
        }

        private ReadOnlyCollection<VisualColumn> InitializeVisualColumns()
        {
            // A first pass totals the fields so the list is allocated at its final size.
            int fieldCount = 0;
            foreach (FormSection formSection in FormSections)
                fieldCount += formSection.FormFields.Count;

            List<VisualColumn> visualColumns = new List<VisualColumn>(fieldCount);
            foreach (FormSection formSection in FormSections)
                foreach (FormField formField in formSection.FormFields)
                    visualColumns.Add(formField);

            return new ReadOnlyCollection<VisualColumn>(visualColumns);
        }

        /// <summary>
        ///   Formulärsektioner som ska/kan presenteras på skärm/papper.
        /// </summary>
        public ReadOnlyCollection<FormSection> FormSections { get; private set; }

        /// <summary>
        ///   Aktivt formulärfält.
        /// </summary>
        public FormField ActiveFormField { get; private set; }
    }
}

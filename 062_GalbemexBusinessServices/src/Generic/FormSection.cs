using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Formulärsektion som ska/kan presenteras på skärm/papper.
    /// </summary>
    public class FormSection
    {
        /// <summary>
        /// FormTableView is set before the fields are read, because each FormField passes it to its
        /// VisualColumn base. The label width comes before the fields in the stream.
        /// </summary>
        internal FormSection(FormTableView formTableView, Decompression decompression)
        {
            FormTableView = formTableView;
            LabelWidth = decompression.GetDecimal();
            FormFields = FormField.DecompressFormFields(this, decompression);
        }

        /// <summary>
        ///   FormTableView
        /// </summary>
        /// <value>
        ///   The form table.
        /// </value>
        public FormTableView FormTableView { get; private set; }

        /// <summary>
        ///   Formulärsektionens breddavidd mätt i antal skärm/papperstecken.
        /// </summary>
        public decimal LabelWidth { get; private set; }

        /// <summary>
        ///   De formulärfält som ingår i sektionen.
        /// </summary>
        public ReadOnlyCollection<FormField> FormFields { get; private set; }
    }
}

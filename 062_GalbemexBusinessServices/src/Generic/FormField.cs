/*
 * Form field decoded from the stream as a visual column plus form-specific layout values, built in
 * count-prefixed batches for each form section.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Formulärfält i SIBS
    /// </summary>
    public class FormField : VisualColumn
    {
        /// <summary>
        /// The base constructor reads the shared column data first (relation path, column source,
        /// domain, label, underline), so the label text color and field width must follow those
        /// bytes in the stream.
        /// </summary>
        internal FormField(FormSection formSection, Decompression decompression) : base(formSection.FormTableView, decompression)
        {
            FormSection = formSection;
            LabelTextColor = decompression.GetInt32();
            FieldWidth = decompression.GetDecimal();
        }

        internal static ReadOnlyCollection<FormField> DecompressFormFields(FormSection formSection, Decompression decompression)
        {
            // A count of zero yields an empty collection and reads nothing more for this section.
            int count = decompression.GetInt32();
            List<FormField> formFields = new List<FormField>(count);
            for (int i = 0; i < count; i++)
                formFields.Add(new FormField(formSection, decompression));
            return new ReadOnlyCollection<FormField>(formFields);
        }

        /// <summary>
        ///   FormSection
        /// </summary>
        /// <value>
        ///   The form section.
        /// </value>
        public FormSection FormSection { get; private set; }

        /// <summary>
        ///   LabelTextColor
        /// </summary>
        public Int32 LabelTextColor { get; private set; }

        /// <summary>
        ///   FieldWidth
        /// </summary>
        public decimal FieldWidth { get; private set; }
    }
}

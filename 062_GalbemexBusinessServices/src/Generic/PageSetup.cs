/*
 * Carries optional page, print and export settings, any of which may be left unset, and converts
 * them to and from the compact request stream. Each setting is written as a presence flag,
 * followed by its value only when the flag is true, so an unset setting costs one boolean and
 * decodes back to null. The constructor and Compress walk the settings in the same order, from
 * PaperSize to ConvertFromAnsiToOem. The stream holds no field names or counts, so adding,
 * removing or reordering a setting must be done in both places at once.
 */
namespace Galbemex.BusinessServices.Generic
{
  using System.Runtime.Serialization;

  [DataContract]
  public class PageSetup : ExtensibleData
  {
    /// <summary>
    /// Being public, this constructor lets callers outside the assembly create an instance and set
    /// only the settings they need, leaving the rest null.
    /// </summary>
    public PageSetup()
    {
    }

    /// <summary>
    /// Every branch first reads a presence flag and reads a value only when it is true, which keeps
    /// the position in step with Compress; skipping or adding one read would shift every later
    /// setting.
    /// </summary>
    internal PageSetup(RequestDecompression requestDecompression)
    {
      // Enum settings travel as their integer value and are cast back; a number with no matching
      // PaperSize member still casts without error.
      if (requestDecompression.GetBoolean())
      {
        this.PaperSize = (PaperSize)requestDecompression.GetInt32();
      }
      else
      {
        // The explicit null assignments repeat the default of a new object, so each branch states
        // its unset result directly.
        this.PaperSize = null;
      }
      if (requestDecompression.GetBoolean())
      {
        // Numeric settings such as PaperLength are read as Int32 without any range check, so zero
        // or negative values pass through unchanged.
        this.PaperLength = requestDecompression.GetInt32();
      }
      else
      {
        this.PaperLength = null;
      }
      if (requestDecompression.GetBoolean())
      {
        this.PaperWidth = requestDecompression.GetInt32();
      }
      else
      {
        this.PaperWidth = null;
      }
      if (requestDecompression.GetBoolean())
      {
        this.Landscape = requestDecompression.GetBoolean();
      }
      else
      {
        this.Landscape = null;
      }
      if (requestDecompression.GetBoolean())
      {
        this.FirstPageNo = requestDecompression.GetInt32();
      }
      else
      {
        this.FirstPageNo = null;
      }
      if (requestDecompression.GetBoolean())
      {
        this.FontScalingPercent = requestDecompression.GetInt32();
      }
      else
      {
        this.FontScalingPercent = null;
      }
      if (requestDecompression.GetBoolean())
      {
        this.PageBreakLevel = requestDecompression.GetInt32();
      }
      else
      {
        this.PageBreakLevel = null;
      }
      if (requestDecompression.GetBoolean())
      {
        this.PagesAtOnce = requestDecompression.GetInt32();
      }
      else
      {
        this.PagesAtOnce = null;
      }
      if (requestDecompression.GetBoolean())
      {
        this.CopiesPerPage = requestDecompression.GetInt32();
      }
      else
      {
        this.CopiesPerPage = null;
      }
      if (requestDecompression.GetBoolean())
      {
        // Both raster settings are nullable TriState, so null, meaning not sent, stays distinct
        // from every TriState value.
        this.RasterOnColumnHeadings = (TriState)requestDecompression.GetInt32();
      }
      else
      {
        this.RasterOnColumnHeadings = null;
      }
      if (requestDecompression.GetBoolean())
      {
        this.RasterOnBreakLines = (TriState)requestDecompression.GetInt32();
      }
      else
      {
        this.RasterOnBreakLines = null;
      }
      if (requestDecompression.GetBoolean())
      {
        this.PaperSource = (PaperSource)requestDecompression.GetInt32();
      }
      else
      {
        this.PaperSource = null;
      }
      if (requestDecompression.GetBoolean())
      {
        this.CopiesPerDocument = requestDecompression.GetInt32();
      }
      else
      {
        this.CopiesPerDocument = null;
      }
      if (requestDecompression.GetBoolean())
      {
        this.CollectAllDocumentsInOneEmail = requestDecompression.GetBoolean();
      }
      else
      {
        this.CollectAllDocumentsInOneEmail = null;
      }
      if (requestDecompression.GetBoolean())
      {
        // String settings use the same flag, so a null file name comes back as null after
        // decoding.
        this.ExcelTemplateFileName = requestDecompression.GetString();
      }
      else
      {
        this.ExcelTemplateFileName = null;
      }
      if (requestDecompression.GetBoolean())
      {
        this.OutputFileName = requestDecompression.GetString();
      }
      else
      {
        this.OutputFileName = null;
      }
      if (requestDecompression.GetBoolean())
      {
        this.GenerateUniqueFileNames = requestDecompression.GetBoolean();
      }
      else
      {
        this.GenerateUniqueFileNames = null;
      }
      if (requestDecompression.GetBoolean())
      {
        this.ReportName = requestDecompression.GetString();
      }
      else
      {
        this.ReportName = null;
      }
      if (requestDecompression.GetBoolean())
      {
        // TableHeading, TextQualifier and Delimiter follow the enum pattern, and their values are
        // not checked against defined members here.
        this.TableHeading = (TableHeading)requestDecompression.GetInt32();
      }
      else
      {
        this.TableHeading = null;
      }
      if (requestDecompression.GetBoolean())
      {
        this.TextQualifier = (TextQualifier)requestDecompression.GetInt32();
      }
      else
      {
        this.TextQualifier = null;
      }
      if (requestDecompression.GetBoolean())
      {
        this.Delimiter = (Delimiter)requestDecompression.GetInt32();
      }
      else
      {
        this.Delimiter = null;
      }
      // The remaining settings are all nullable booleans, each decoded as a flag and then the
      // value.
      if (requestDecompression.GetBoolean())
      {
        this.FlowRowsOverMultipleLines = requestDecompression.GetBoolean();
      }
      else
      {
        this.FlowRowsOverMultipleLines = null;
      }
      if (requestDecompression.GetBoolean())
      {
        this.IncludeDatabaseAndReportName = requestDecompression.GetBoolean();
      }
      else
      {
        this.IncludeDatabaseAndReportName = null;
      }
      if (requestDecompression.GetBoolean())
      {
        this.PrefixHeadAndLineRows = requestDecompression.GetBoolean();
      }
      else
      {
        this.PrefixHeadAndLineRows = null;
      }
      if (requestDecompression.GetBoolean())
      {
        this.TextFromTextTable = requestDecompression.GetBoolean();
      }
      else
      {
        this.TextFromTextTable = null;
      }
      if (requestDecompression.GetBoolean())
      {
        this.UseCommaAsDecimalSeparator = requestDecompression.GetBoolean();
      }
      else
      {
        this.UseCommaAsDecimalSeparator = null;
      }
      if (requestDecompression.GetBoolean())
      {
        this.ConvertFromAnsiToOem = requestDecompression.GetBoolean();
      }
      else
      {
        this.ConvertFromAnsiToOem = null;
      }
    }

    /// <summary>
    /// The nullable properties let both the data contract form and the compact form tell an unset
    /// setting apart from a value such as 0 or false.
    /// </summary>
    [DataMember]
    public PaperSize? PaperSize { get; set; }

    [DataMember]
    public int? PaperLength { get; set; }

    [DataMember]
    public int? PaperWidth { get; set; }

    [DataMember]
    public bool? Landscape { get; set; }

    [DataMember]
    public int? FirstPageNo { get; set; }

    [DataMember]
    public int? FontScalingPercent { get; set; }

    [DataMember]
    public int? PageBreakLevel { get; set; }

    [DataMember]
    public int? PagesAtOnce { get; set; }

    [DataMember]
    public int? CopiesPerPage { get; set; }

    [DataMember]
    public TriState? RasterOnColumnHeadings { get; set; }

    [DataMember]
    public TriState? RasterOnBreakLines { get; set; }

    [DataMember]
    public PaperSource? PaperSource { get; set; }

    [DataMember]
    public int? CopiesPerDocument { get; set; }

    [DataMember]
    public bool? CollectAllDocumentsInOneEmail { get; set; }

    [DataMember]
    public string ExcelTemplateFileName { get; set; }

    [DataMember]
    public string OutputFileName { get; set; }

    [DataMember]
    public bool? GenerateUniqueFileNames { get; set; }

    [DataMember]
    public string ReportName { get; set; }

    [DataMember]
    public TableHeading? TableHeading { get; set; }

    [DataMember]
    public TextQualifier? TextQualifier { get; set; }

    [DataMember]
    public Delimiter? Delimiter { get; set; }

    [DataMember]
    public bool? FlowRowsOverMultipleLines { get; set; }

    [DataMember]
    public bool? IncludeDatabaseAndReportName { get; set; }

    [DataMember]
    public bool? PrefixHeadAndLineRows { get; set; }

    [DataMember]
    public bool? TextFromTextTable { get; set; }

    [DataMember]
    public bool? UseCommaAsDecimalSeparator { get; set; }

    [DataMember]
    public bool? ConvertFromAnsiToOem { get; set; }

    /// <summary>
    /// Writes the settings in the same order the constructor reads them; each block tests HasValue
    /// or null twice, once for the flag and once to decide whether a value follows.
    /// </summary>
    internal void Compress(Galbemex.BusinessModel.Meta.Compression compression)
    {
      // For example, PaperSize unset and PaperLength 297 write false, then true and 297; decoding
      // reads false and leaves PaperSize null, then reads true and puts 297 into PaperLength.
      compression.AddBoolean(this.PaperSize.HasValue);
      if (this.PaperSize.HasValue)
      {
        compression.AddInt32((int)this.PaperSize.Value);
      }
      compression.AddBoolean(this.PaperLength.HasValue);
      if (this.PaperLength.HasValue)
      {
        compression.AddInt32(this.PaperLength.Value);
      }
      compression.AddBoolean(this.PaperWidth.HasValue);
      if (this.PaperWidth.HasValue)
      {
        compression.AddInt32(this.PaperWidth.Value);
      }
      compression.AddBoolean(this.Landscape.HasValue);
      if (this.Landscape.HasValue)
      {
        // A set nullable boolean writes two booleans, the flag and then the value, so false and
        // unset stay distinguishable.
        compression.AddBoolean(this.Landscape.Value);
      }
      compression.AddBoolean(this.FirstPageNo.HasValue);
      if (this.FirstPageNo.HasValue)
      {
        compression.AddInt32(this.FirstPageNo.Value);
      }
      compression.AddBoolean(this.FontScalingPercent.HasValue);
      if (this.FontScalingPercent.HasValue)
      {
        compression.AddInt32(this.FontScalingPercent.Value);
      }
      compression.AddBoolean(this.PageBreakLevel.HasValue);
      if (this.PageBreakLevel.HasValue)
      {
        compression.AddInt32(this.PageBreakLevel.Value);
      }
      compression.AddBoolean(this.PagesAtOnce.HasValue);
      if (this.PagesAtOnce.HasValue)
      {
        compression.AddInt32(this.PagesAtOnce.Value);
      }
      compression.AddBoolean(this.CopiesPerPage.HasValue);
      if (this.CopiesPerPage.HasValue)
      {
        compression.AddInt32(this.CopiesPerPage.Value);
      }
      // TriState values are cast to int for writing, the inverse of the cast in the constructor.
      compression.AddBoolean(this.RasterOnColumnHeadings.HasValue);
      if (this.RasterOnColumnHeadings.HasValue)
      {
        compression.AddInt32((int)this.RasterOnColumnHeadings.Value);
      }
      compression.AddBoolean(this.RasterOnBreakLines.HasValue);
      if (this.RasterOnBreakLines.HasValue)
      {
        compression.AddInt32((int)this.RasterOnBreakLines.Value);
      }
      compression.AddBoolean(this.PaperSource.HasValue);
      if (this.PaperSource.HasValue)
      {
        compression.AddInt32((int)this.PaperSource.Value);
      }
      compression.AddBoolean(this.CopiesPerDocument.HasValue);
      if (this.CopiesPerDocument.HasValue)
      {
        compression.AddInt32(this.CopiesPerDocument.Value);
      }
      compression.AddBoolean(this.CollectAllDocumentsInOneEmail.HasValue);
      if (this.CollectAllDocumentsInOneEmail.HasValue)
      {
        compression.AddBoolean(this.CollectAllDocumentsInOneEmail.Value);
      }
      // Strings have no HasValue, so null marks them unset; an empty string is flagged present and
      // passed to AddString.
      compression.AddBoolean(this.ExcelTemplateFileName != null);
      if (this.ExcelTemplateFileName != null)
      {
        compression.AddString(this.ExcelTemplateFileName);
      }
      compression.AddBoolean(this.OutputFileName != null);
      if (this.OutputFileName != null)
      {
        compression.AddString(this.OutputFileName);
      }
      compression.AddBoolean(this.GenerateUniqueFileNames.HasValue);
      if (this.GenerateUniqueFileNames.HasValue)
      {
        compression.AddBoolean(this.GenerateUniqueFileNames.Value);
      }
      // ReportName sits between two nullable booleans, so moving it in only one of the two methods
      // would misread every setting after it.
      compression.AddBoolean(this.ReportName != null);
      if (this.ReportName != null)
      {
        compression.AddString(this.ReportName);
      }
      compression.AddBoolean(this.TableHeading.HasValue);
      if (this.TableHeading.HasValue)
      {
        compression.AddInt32((int)this.TableHeading.Value);
      }
      compression.AddBoolean(this.TextQualifier.HasValue);
      if (this.TextQualifier.HasValue)
      {
        compression.AddInt32((int)this.TextQualifier.Value);
      }
      compression.AddBoolean(this.Delimiter.HasValue);
      if (this.Delimiter.HasValue)
      {
        compression.AddInt32((int)this.Delimiter.Value);
      }
      compression.AddBoolean(this.FlowRowsOverMultipleLines.HasValue);
      if (this.FlowRowsOverMultipleLines.HasValue)
      {
        compression.AddBoolean(this.FlowRowsOverMultipleLines.Value);
      }
      compression.AddBoolean(this.IncludeDatabaseAndReportName.HasValue);
      if (this.IncludeDatabaseAndReportName.HasValue)
      {
        compression.AddBoolean(this.IncludeDatabaseAndReportName.Value);
      }
      compression.AddBoolean(this.PrefixHeadAndLineRows.HasValue);
      if (this.PrefixHeadAndLineRows.HasValue)
      {
        compression.AddBoolean(this.PrefixHeadAndLineRows.Value);
      }
      compression.AddBoolean(this.TextFromTextTable.HasValue);
      if (this.TextFromTextTable.HasValue)
      {
        compression.AddBoolean(this.TextFromTextTable.Value);
      }
      compression.AddBoolean(this.UseCommaAsDecimalSeparator.HasValue);
      if (this.UseCommaAsDecimalSeparator.HasValue)
      {
        compression.AddBoolean(this.UseCommaAsDecimalSeparator.Value);
      }
      // This setting closes the PageSetup block, so whatever the caller writes next follows
      // directly after it.
      compression.AddBoolean(this.ConvertFromAnsiToOem.HasValue);
      if (this.ConvertFromAnsiToOem.HasValue)
      {
        compression.AddBoolean(this.ConvertFromAnsiToOem.Value);
      }
    }
  }
}

/*
 * Holds one member of a decoded result tree: a flat list of typed result values and a list of
 * child node collections. The decoder reads the values first and the children second, and the
 * nesting continues through ResultNodeCollection. Each typed getter returns the first value whose
 * ResultNo matches. If none matches, it returns a fixed default and sets found to false. If the
 * stored DataType already has the requested form, it casts directly; otherwise it converts through
 * ReadOnlyField.
 */
namespace Galbemex.BusinessServices.Generic
{
  #region Using

  using System;
  using System.Collections.ObjectModel;
  using System.Linq;
  using System.Runtime.Serialization;
  using Galbemex.BusinessModel.Meta;
  using Galbemex.BusinessServices.Wrapper;

  #endregion Using

  [DataContract]
  public class ResultNodeMember : ExtensibleData
  {
    // Public

    public int GetIntegerValue(long resultNo)
    {
      // Drops the found flag, so a missing value and a stored zero both return 0.
      bool found; return this.GetIntegerValue(resultNo, out found);
    }

    public int GetIntegerValue(long resultNo, out bool found)
    {
      // Scans ResultValues in order, so if a ResultNo appears more than once, the first entry
      // wins. ResultValues must be set before this call.
      ResultValue resultValue = this.ResultValues.FirstOrDefault(e => e.ResultNo == resultNo);
      if (resultValue == null)
      {
        found = false;
        return 0;
      }
      found = true;
      switch (resultValue.DataType)
      {
        case DataType.Boolean:
        case DataType.Byte:
        case DataType.Integer:
        case DataType.Date:
          // These four types are held as IntegerResultValue with a long Value, and the explicit
          // cast narrows it. In an unchecked context the high bits are lost, so 4294967297 returns
          // 1.
          return (int)((IntegerResultValue)resultValue).Value;
        default:
          // Every other type, such as Decimal or Text, is converted by ReadOnlyField from the
          // boxed value.
          return new ReadOnlyField(resultValue.DataType, resultValue.ValueAsObject).IntegerValue;
      }
    }

    public long GetInt64Value(long resultNo)
    {
      bool found; return this.GetInt64Value(resultNo, out found);
    }

    public long GetInt64Value(long resultNo, out bool found)
    {
      ResultValue resultValue = this.ResultValues.FirstOrDefault(e => e.ResultNo == resultNo);
      if (resultValue == null)
      {
        found = false;
        return 0L;
      }
      found = true;
      switch (resultValue.DataType)
      {
        case DataType.Boolean:
        case DataType.Byte:
        case DataType.Integer:
        case DataType.Date:
          // Same four integer-backed types as GetIntegerValue, but the long is returned as it is,
          // with no narrowing.
          return ((IntegerResultValue)resultValue).Value;
        default:
          return new ReadOnlyField(resultValue.DataType, resultValue.ValueAsObject).Int64Value;
      }
    }

    public decimal GetDecimalValue(long resultNo)
    {
      bool found; return this.GetDecimalValue(resultNo, out found);
    }

    public decimal GetDecimalValue(long resultNo, out bool found)
    {
      ResultValue resultValue = this.ResultValues.FirstOrDefault(e => e.ResultNo == resultNo);
      if (resultValue == null)
      {
        found = false;
        return 0m;
      }
      found = true;
      switch (resultValue.DataType)
      {
        case DataType.Decimal:
          return ((DecimalResultValue)resultValue).Value;
        default:
          // Non-decimal types, for example an integer-backed value, are converted through
          // ReadOnlyField.
          return new ReadOnlyField(resultValue.DataType, resultValue.ValueAsObject).DecimalValue;
      }
    }

    public string GetStringValue(long resultNo)
    {
      bool found; return this.GetStringValue(resultNo, out found);
    }

    public string GetStringValue(long resultNo, out bool found)
    {
      ResultValue resultValue = this.ResultValues.FirstOrDefault(e => e.ResultNo == resultNo);
      if (resultValue == null)
      {
        found = false;
        // A missing string returns an empty string, not null, unlike GetBinaryValue, which returns
        // null.
        return "";
      }
      found = true;
      switch (resultValue.DataType)
      {
        case DataType.Text:
        case DataType.Guid:
          // Text and Guid values are both stored as StringResultValue, so a Guid comes back in its
          // stored text form.
          return ((StringResultValue)resultValue).Value;
        default:
          return new ReadOnlyField(resultValue.DataType, resultValue.ValueAsObject).StringValue;
      }
    }

    public byte[] GetBinaryValue(long resultNo)
    {
      bool found; return this.GetBinaryValue(resultNo, out found);
    }

    public byte[] GetBinaryValue(long resultNo, out bool found)
    {
      ResultValue resultValue = this.ResultValues.FirstOrDefault(e => e.ResultNo == resultNo);
      if (resultValue == null)
      {
        found = false;
        return null;
      }
      found = true;
      switch (resultValue.DataType)
      {
        case DataType.Blob:
          return ((BinaryResultValue)resultValue).Value;
        default:
          // Non-Blob types get their byte form from ReadOnlyField.
          return new ReadOnlyField(resultValue.DataType, resultValue.ValueAsObject).BinaryValue;
      }
    }

    /// <summary>
    /// Searches the child collections in order and returns the first one whose NodeNo matches, or
    /// null if none does.
    /// </summary>
    public ResultNodeCollection GetChildNodes(long nodeNo)
    {
      foreach (ResultNodeCollection childNodes in this.ChildNodes)
      {
        if (childNodes.NodeNo == nodeNo) return childNodes;
      }
      return null;
    }

    [DataMember]
    public ReadOnlyCollection<ResultValue> ResultValues { get; set; }
    [DataMember]
    public ReadOnlyCollection<ResultNodeCollection> ChildNodes { get; set; }

    internal ResultNodeMember()
      : base()
    {
    }
    /// <summary>
    /// Values come before children, matching the order of the encoding; each child collection then
    /// decodes its own members in the same way.
    /// </summary>
    internal ResultNodeMember(Decompression decompression)
      : base()
    {
      this.ResultValues = ResultValue.DecompressResultValues(decompression);
      this.ChildNodes = ResultNodeCollection.DecompressResultNodeCollections(decompression);
    }
    internal static ReadOnlyCollection<ResultNodeMember> DecompressResultNodeMembers(Decompression decompression)
    {
      // The count sets the capacity, so a negative count makes the List constructor throw.
      int memberCount = decompression.GetInt32();
      var resultNodeMembers = new System.Collections.Generic.List<ResultNodeMember>(memberCount);
      for (int i = 0; i < memberCount; i++)
      {
        resultNodeMembers.Add(new ResultNodeMember(decompression));
      }
      return new ReadOnlyCollection<ResultNodeMember>(resultNodeMembers);
    }
  }
}

/*
 * Defines the requests a client sends to the business service, in two forms: a data contract form
 * and a compact binary encoding. Each type writes its fields through a Compression in a fixed
 * order. Its internal constructor reads the same fields back from a RequestDecompression in that
 * same order, so a change to one side needs the same change on the other. A ContextRequest holds
 * culture, site, user and company values, an optional serialized service input, and a
 * count-prefixed list of ContextOperation objects. Each operation starts with a type code that
 * DecompressContextOperations uses to choose the concrete class to build.
 */
namespace Galbemex.BusinessServices.Generic
{
  #region Using

  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Runtime.Serialization;
  using Galbemex.BusinessModel.Meta;
  using Galbemex.BusinessServices.Wrapper;

  #endregion Using

  /// <summary>
  /// One request context and the operations to run in it; it is not a ContextOperation, so its
  /// encoding starts with the Operation fields and has no type code in front.
  /// </summary>
  [DataContract]
  public class ContextRequest : Operation
  {
    [DataMember]
    public CultureId CultureId { get; set; }
    [DataMember]
    public string SiteId { get; set; }
    [DataMember]
    public string UserName { get; set; }
    [DataMember]
    public int CompanyNo { get; set; }
    [DataMember]
    public bool GetAccessibleCompanies { get; set; }
    [DataMember]
    public Collection<ContextOperation> ContextOperations { get; set; }
    /// <summary>
    /// Has no DataMember attribute and an internal setter, so it travels only in the binary
    /// encoding and only when serviceOperation is true.
    /// </summary>
    public object ServiceOperationInput { get; internal set; }
    public string ServiceOperationOutputTypeName { get; internal set; }

    internal ContextRequest()
      : base()
    {
    }
    /// <summary>
    /// Reads the fields in the order Compress writes them. The serviceOperation argument must match
    /// the value the writer used, because it decides whether the input object and the output type
    /// name are in the stream at all; nothing in the stream records that choice.
    /// </summary>
    internal ContextRequest(bool serviceOperation, RequestDecompression requestDecompression)
      : base(requestDecompression)
    {
      // The int is cast to the enum without a range check, so an unknown code comes through as an
      // undefined CultureId value.
      this.CultureId = (CultureId)requestDecompression.GetInt32();
      this.SiteId = requestDecompression.GetString();
      this.UserName = requestDecompression.GetString();
      this.CompanyNo = requestDecompression.GetInt32();
      this.GetAccessibleCompanies = requestDecompression.GetBoolean();
      if (serviceOperation)
      {
        // The flag tells whether object bytes follow. If false, the writer put one error message
        // string there instead, which is read and skipped here.
        bool compress = requestDecompression.GetBoolean();
        if (compress)
        {
          // Reads the object that the writer put in as length-prefixed bytes with
          // AddLengthAndBytes.
          this.ServiceOperationInput = requestDecompression.GetObject();
        }
        else
        {
          requestDecompression.GetString();
        }
        // Read on both branches, because Compress writes the output type name whether or not the
        // input object could be serialized.
        this.ServiceOperationOutputTypeName = requestDecompression.GetString();
      }
      // The decoder returns a List, which is wrapped here to fit the Collection type of the
      // property.
      this.ContextOperations = new Collection<ContextOperation>(ContextOperation.DecompressContextOperations(requestDecompression));
    }

    /// <summary>
    /// Writes the Operation fields, then culture, site, user, company and the accessible-companies
    /// flag, then the optional service block, then the operations. The serviceOperation flag itself
    /// is not written, so the caller and the reader must agree on it separately.
    /// </summary>
    internal void Compress(Compression compression, bool serviceOperation)
    {
      base.Compress(compression);
      compression.AddInt32((int)this.CultureId);
      compression.AddString(this.SiteId);
      compression.AddString(this.UserName);
      compression.AddInt32(this.CompanyNo);
      compression.AddBoolean(this.GetAccessibleCompanies);
      if (serviceOperation)
      {
        byte[] objectBytes = null;
        try
        {
          // Serializing first and writing the flag afterwards means that a failure leaves nothing
          // half written, so the catch block can write false and a message in the same place.
          objectBytes = Compression.GetBytesFromObject(this.ServiceOperationInput);
          compression.AddBoolean(true);
          compression.AddLengthAndBytes(objectBytes);
        }
        catch (System.Runtime.Serialization.SerializationException e)
        {
          compression.AddBoolean(false);
          compression.AddString(Generic.Message.GetExceptionMessage(e));
        }
        // Written unconditionally, which matches the unconditional read in the decoding
        // constructor.
        compression.AddString(this.ServiceOperationOutputTypeName);
      }
      ContextOperation.CompressContextOperations(compression, this.ContextOperations);
    }

    /// <summary>
    /// A null collection is written as count 0, so after a round trip both null and empty come back
    /// as an empty list.
    /// </summary>
    internal static void CompressContextRequests(Compression compression, bool serviceOperation, Collection<ContextRequest> contextRequests)
    {
      int contextRequestCount = contextRequests != null ? contextRequests.Count : 0;
      compression.AddInt32(contextRequestCount);
      if (contextRequestCount > 0)
      {
        foreach (ContextRequest contextRequest in contextRequests)
        {
          contextRequest.Compress(compression, serviceOperation);
        }
      }
    }

    /// <summary>
    /// Reads a count and then that many requests, and applies the same serviceOperation flag to
    /// each one.
    /// </summary>
    internal static List<ContextRequest> DecompressContextRequests(bool serviceOperation, RequestDecompression requestDecompression)
    {
      int contextRequestCount = requestDecompression.GetInt32();
      // The count sets the list capacity, so a negative count read from the stream makes the List
      // constructor throw ArgumentOutOfRangeException.
      var contextRequests = new List<ContextRequest>(contextRequestCount);
      for (int i = 0; i < contextRequestCount; i++)
      {
        contextRequests.Add(new ContextRequest(serviceOperation, requestDecompression));
      }
      return contextRequests;
    }
  }

  /// <summary>
  /// Carries one JSON request string. In the encoding it follows the type code and the Operation
  /// fields.
  /// </summary>
  [DataContract]
  public class DispatchJsonRequest : ContextOperation
  {
    [DataMember]
    public string RequestJson { get; set; }
    /// <summary>
    /// ContextOperation.Compress writes this code first, and DecompressContextOperations reads it
    /// to choose this class.
    /// </summary>
    internal override ContextOperationType ContextOperationType { get { return ContextOperationType.DispatchJson; } }

    internal DispatchJsonRequest()
      : base()
    {
    }
    internal DispatchJsonRequest(RequestDecompression requestDecompression)
      : base(requestDecompression)
    {
      this.RequestJson = requestDecompression.GetString();
    }

    /// <summary>
    /// Writes, in order: type code, Operation fields (both from the base call), then RequestJson.
    /// </summary>
    internal override void Compress(Compression compression)
    {
      base.Compress(compression);
      compression.AddString(this.RequestJson);
    }
  }

  /// <summary>
  /// Names a layout by number and carries a JsonEnumValue, which is written as an int32 after the
  /// base fields.
  /// </summary>
  [DataContract]
  public class LayoutJsonRequest : ContextOperation
  {
    [DataMember]
    public int LayoutNo { get; set; }
    [DataMember]
    public JsonEnumValue JsonEnumValue { get; set; }
    internal override ContextOperationType ContextOperationType { get { return ContextOperationType.LayoutJson; } }

    internal LayoutJsonRequest()
      : base()
    {
    }
    internal LayoutJsonRequest(RequestDecompression requestDecompression)
      : base(requestDecompression)
    {
      this.LayoutNo = requestDecompression.GetInt32();
      // Cast without validation; an unknown int becomes an undefined JsonEnumValue.
      this.JsonEnumValue = (JsonEnumValue)requestDecompression.GetInt32();
    }

    internal override void Compress(Compression compression)
    {
      base.Compress(compression);
      compression.AddInt32(this.LayoutNo);
      compression.AddInt32((int)this.JsonEnumValue);
    }
  }

  /// <summary>
  /// Has the same layout and JSON fields as LayoutJsonRequest, plus a count-prefixed list of page
  /// element requirements at the end.
  /// </summary>
  [DataContract]
  public class DataForLayoutJsonRequest : ContextOperation
  {
    [DataMember]
    public int LayoutNo { get; set; }
    [DataMember]
    public JsonEnumValue JsonEnumValue { get; set; }
    [DataMember]
    public ReadOnlyCollection<RequirementsForPageElementRequest> RequirementsForPageElementRequests { get; set; }
    internal override ContextOperationType ContextOperationType { get { return ContextOperationType.DataForLayoutJson; } }

    internal DataForLayoutJsonRequest()
      : base()
    {
    }
    internal DataForLayoutJsonRequest(RequestDecompression requestDecompression)
      : base(requestDecompression)
    {
      this.LayoutNo = requestDecompression.GetInt32();
      this.JsonEnumValue = (JsonEnumValue)requestDecompression.GetInt32();
      // Reads the count and the entries in the nested layout that
      // CompressRequirementsForPageElementRequests writes.
      this.RequirementsForPageElementRequests = RequirementsForPageElementRequest.DecompressRequirementsForPageElementRequests(requestDecompression);
    }

    internal override void Compress(Compression compression)
    {
      base.Compress(compression);
      compression.AddInt32(this.LayoutNo);
      compression.AddInt32((int)this.JsonEnumValue);
      RequirementsForPageElementRequest.CompressRequirementsForPageElementRequests(compression, this.RequirementsForPageElementRequests);
    }
  }

  /// <summary>
  /// Names a table and lists the operations on it. The table number is written with AddModelNo and
  /// read with GetModelNo, and those two calls must stay paired.
  /// </summary>
  [DataContract]
  public class TableUsageRequest : ContextOperation
  {
    [DataMember]
    public long TableNo { get; set; }
    [DataMember]
    public Collection<TableOperation> TableOperations { get; set; }
    internal override ContextOperationType ContextOperationType { get { return ContextOperationType.TableUsage; } }

    internal TableUsageRequest()
      : base()
    {
    }
    internal TableUsageRequest(RequestDecompression requestDecompression)
      : base(requestDecompression)
    {
      this.TableNo = requestDecompression.GetModelNo();
      // The table operations follow the table number, using the count-then-items layout of
      // TableOperation.
      this.TableOperations = new Collection<TableOperation>(TableOperation.DecompressTableOperations(requestDecompression));
    }

    internal override void Compress(Compression compression)
    {
      base.Compress(compression);
      compression.AddModelNo(this.TableNo);
      TableOperation.CompressTableOperations(compression, this.TableOperations);
    }
  }

  /// <summary>
  /// Adds table operations to an earlier table handler operation, which it names by number.
  /// </summary>
  [DataContract]
  public class TableContinuationRequest : ContextOperation
  {
    [DataMember]
    public int OriginalTableHandlerOperationNo { get; set; }
    [DataMember]
    public Collection<TableOperation> TableOperations { get; set; }
    internal override ContextOperationType ContextOperationType { get { return ContextOperationType.TableContinuation; } }

    internal TableContinuationRequest()
      : base()
    {
    }

    internal TableContinuationRequest(RequestDecompression requestDecompression)
      : base(requestDecompression)
    {
      // The original operation number comes before the operation list on both sides.
      this.OriginalTableHandlerOperationNo = requestDecompression.GetInt32();
      this.TableOperations = new Collection<TableOperation>(TableOperation.DecompressTableOperations(requestDecompression));
    }

    internal override void Compress(Compression compression)
    {
      base.Compress(compression);
      compression.AddInt32(this.OriginalTableHandlerOperationNo);
      TableOperation.CompressTableOperations(compression, this.TableOperations);
    }
  }

  /// <summary>
  /// Abstract base for row continuations. It adds the original row set operation number after the
  /// base fields and has no type code of its own, so only its subclasses can be decoded.
  /// </summary>
  [DataContract]
  public abstract class RowSetContinuationRequest : ContextOperation
  {
    [DataMember]
    public int OriginalRowSetOperationNo { get; set; }

    internal RowSetContinuationRequest()
    {
    }

    internal RowSetContinuationRequest(RequestDecompression requestDecompression)
      : base(requestDecompression)
    {
      this.OriginalRowSetOperationNo = requestDecompression.GetInt32();
    }

    /// <summary>
    /// Subclasses call this first, so their row operation list always follows the original
    /// operation number.
    /// </summary>
    internal override void Compress(Compression compression)
    {
      base.Compress(compression);
      compression.AddInt32(this.OriginalRowSetOperationNo);
    }
  }

  /// <summary>
  /// Uses the same encoding as RowsContinuationRequest; only the type code written by
  /// ContextOperation.Compress tells the two apart when decoding.
  /// </summary>
  [DataContract]
  public class RowContinuationRequest : RowSetContinuationRequest
  {
    [DataMember]
    public Collection<RowOperation> SingleRowOperations { get; set; }
    internal override ContextOperationType ContextOperationType { get { return ContextOperationType.RowContinuation; } }

    internal RowContinuationRequest()
      : base()
    {
    }

    internal RowContinuationRequest(RequestDecompression requestDecompression)
      : base(requestDecompression)
    {
      // Reads a count-prefixed RowOperation list into SingleRowOperations.
      this.SingleRowOperations = new Collection<RowOperation>(RowOperation.DecompressRowOperations(requestDecompression));
    }

    internal override void Compress(Compression compression)
    {
      base.Compress(compression);
      RowOperation.CompressRowOperations(compression, this.SingleRowOperations);
    }
  }

  /// <summary>
  /// Has the same layout as RowContinuationRequest, but its type code makes the decoder fill
  /// MultipleRowOperations instead.
  /// </summary>
  [DataContract]
  public class RowsContinuationRequest : RowSetContinuationRequest
  {
    [DataMember]
    public Collection<RowOperation> MultipleRowOperations { get; set; }
    internal override ContextOperationType ContextOperationType { get { return ContextOperationType.RowsContinuation; } }

    internal RowsContinuationRequest()
      : base()
    {
    }

    internal RowsContinuationRequest(RequestDecompression requestDecompression)
      : base(requestDecompression)
    {
      this.MultipleRowOperations = new Collection<RowOperation>(RowOperation.DecompressRowOperations(requestDecompression));
    }

    internal override void Compress(Compression compression)
    {
      base.Compress(compression);
      RowOperation.CompressRowOperations(compression, this.MultipleRowOperations);
    }
  }

  /// <summary>
  /// Has no fields of its own; its whole encoding is the Saving type code and the Operation fields.
  /// </summary>
  [DataContract]
  public class ContextSavingRequest : ContextOperation
  {
    internal override ContextOperationType ContextOperationType { get { return ContextOperationType.Saving; } }

    internal ContextSavingRequest()
      : base()
    {
    }
    internal ContextSavingRequest(RequestDecompression requestDecompression)
      : base(requestDecompression)
    {
    }

    internal override void Compress(Compression compression)
    {
      base.Compress(compression);
    }
  }

  /// <summary>
  /// Like ContextSavingRequest, it is encoded as its type code and the Operation fields only.
  /// </summary>
  [DataContract]
  public class ContextDiscardingRequest : ContextOperation
  {
    internal override ContextOperationType ContextOperationType { get { return ContextOperationType.Discarding; } }

    internal ContextDiscardingRequest()
      : base()
    {
    }
    internal ContextDiscardingRequest(RequestDecompression requestDecompression)
      : base(requestDecompression)
    {
    }

    internal override void Compress(Compression compression)
    {
      base.Compress(compression);
    }
  }

  /// <summary>
  /// The KnownType list lets the data contract serializer accept these subclasses where a
  /// ContextOperation is declared. A new subclass needs an entry here, a ContextOperationType value
  /// and a case in DecompressContextOperations.
  /// </summary>
  [DataContract]
  [KnownType(typeof(DispatchJsonRequest))]
  [KnownType(typeof(LayoutJsonRequest))]
  [KnownType(typeof(DataForLayoutJsonRequest))]
  [KnownType(typeof(TableUsageRequest))]
  [KnownType(typeof(TableContinuationRequest))]
  [KnownType(typeof(RowContinuationRequest))]
  [KnownType(typeof(RowsContinuationRequest))]
  [KnownType(typeof(ContextSavingRequest))]
  [KnownType(typeof(ContextDiscardingRequest))]
  public abstract class ContextOperation : Operation
  {
    /// <summary>
    /// Each concrete subclass returns a single fixed code here, and the decoder's switch uses that
    /// code to pick the class.
    /// </summary>
    internal abstract ContextOperationType ContextOperationType { get; }

    internal ContextOperation()
      : base()
    {
    }
    internal ContextOperation(RequestDecompression requestDecompression)
      : base(requestDecompression)
    {
    }

    internal override void Compress(Compression compression)
    {
      // The type code is written before the Operation fields because the decoder reads it first,
      // before it picks a constructor, and that constructor then reads the Operation fields.
      compression.AddInt32((int)this.ContextOperationType);
      base.Compress(compression);
    }

    /// <summary>
    /// A null collection is written as count 0.
    /// </summary>
    internal static void CompressContextOperations(Compression compression, Collection<ContextOperation> contextOperations)
    {
      int contextOperationCount = contextOperations != null ? contextOperations.Count : 0;
      compression.AddInt32(contextOperationCount);
      if (contextOperationCount > 0)
      {
        foreach (ContextOperation contextOperation in contextOperations)
        {
          contextOperation.Compress(compression);
        }
      }
    }

    /// <summary>
    /// Reads a count, then for each entry reads the type code and passes the rest of the stream to
    /// the matching subclass constructor. For example, code RowsContinuation leads to a
    /// RowsContinuationRequest, which reads the Operation fields, the original row set number and
    /// the row operations.
    /// </summary>
    internal static List<ContextOperation> DecompressContextOperations(RequestDecompression requestDecompression)
    {
      int contextOperationCount = requestDecompression.GetInt32();
      var contextOperations = new List<ContextOperation>(contextOperationCount);
      for (int i = 0; i < contextOperationCount; i++)
      {
        ContextOperationType contextOperationType = (ContextOperationType)requestDecompression.GetInt32();
        switch (contextOperationType)
        {
          case ContextOperationType.DispatchJson:
            contextOperations.Add(new DispatchJsonRequest(requestDecompression));
            break;
          case ContextOperationType.LayoutJson:
            contextOperations.Add(new LayoutJsonRequest(requestDecompression));
            break;
          case ContextOperationType.DataForLayoutJson:
            contextOperations.Add(new DataForLayoutJsonRequest(requestDecompression));
            break;
          case ContextOperationType.TableUsage:
            contextOperations.Add(new TableUsageRequest(requestDecompression));
            break;
          case ContextOperationType.TableContinuation:
            contextOperations.Add(new TableContinuationRequest(requestDecompression));
            break;
          case ContextOperationType.RowContinuation:
            contextOperations.Add(new RowContinuationRequest(requestDecompression));
            break;
          case ContextOperationType.RowsContinuation:
            contextOperations.Add(new RowsContinuationRequest(requestDecompression));
            break;
          case ContextOperationType.Saving:
            contextOperations.Add(new ContextSavingRequest(requestDecompression));
            break;
          case ContextOperationType.Discarding:
            contextOperations.Add(new ContextDiscardingRequest(requestDecompression));
            break;
        }
      }
      return contextOperations;
    }
  }

  /// <summary>
  /// Derives from ExtensibleData, not Operation, so its encoding is only PageElementNo followed by
  /// CurrentVisualRowKey, with no type code and no Operation fields.
  /// </summary>
  [DataContract]
  public class RequirementsForPageElementRequest : ExtensibleData
  {
    [DataMember]
    public int PageElementNo { get; set; }
    [DataMember]
    public string CurrentVisualRowKey { get; set; }

    internal RequirementsForPageElementRequest()
    {
    }

    internal RequirementsForPageElementRequest(RequestDecompression requestDecompression)
    {
      this.PageElementNo = requestDecompression.GetInt32();
      this.CurrentVisualRowKey = requestDecompression.GetString();
    }

    internal void Compress(Compression compression)
    {
      compression.AddInt32(this.PageElementNo);
      compression.AddString(this.CurrentVisualRowKey);
    }

    /// <summary>
    /// A null collection is written as count 0, so the decoder returns an empty read-only
    /// collection for it.
    /// </summary>
    internal static void CompressRequirementsForPageElementRequests(Compression compression, ReadOnlyCollection<RequirementsForPageElementRequest> requirementsForPageElementRequests)
    {
      int requirementsForPageElementRequestCount = requirementsForPageElementRequests != null ? requirementsForPageElementRequests.Count : 0;
      compression.AddInt32(requirementsForPageElementRequestCount);
      if (requirementsForPageElementRequestCount > 0)
      {
        foreach (RequirementsForPageElementRequest requirementsForPageElementRequest in requirementsForPageElementRequests)
        {
          requirementsForPageElementRequest.Compress(compression);
        }
      }
    }

    /// <summary>
    /// Returns a read-only wrapper over the decoded list, which matches the property type in
    /// DataForLayoutJsonRequest.
    /// </summary>
    internal static ReadOnlyCollection<RequirementsForPageElementRequest> DecompressRequirementsForPageElementRequests(RequestDecompression requestDecompression)
    {
      int requirementsForPageElementRequestCount = requestDecompression.GetInt32();
      var requirementsForPageElementRequests = new System.Collections.Generic.List<RequirementsForPageElementRequest>(requirementsForPageElementRequestCount);
      for (int i = 0; i < requirementsForPageElementRequestCount; i++)
      {
        requirementsForPageElementRequests.Add(new RequirementsForPageElementRequest(requestDecompression));
      }
      return new ReadOnlyCollection<RequirementsForPageElementRequest>(requirementsForPageElementRequests);
    }
  }

  /// <summary>
  /// Abstract TableOperation base that writes the Temporary flag right after the TableOperation
  /// fields; subclasses that call base.Compress get their own fields after it.
  /// </summary>
  [DataContract]
  public abstract class AdditionRequest : TableOperation
  {
    [DataMember]
    public bool Temporary { get; set; }

    internal AdditionRequest()
    {
    }

    internal AdditionRequest(RequestDecompression requestDecompression)
      : base(requestDecompression)
    {
      this.Temporary = requestDecompression.GetBoolean();
    }

    internal override void Compress(Compression compression)
    {
      base.Compress(compression);
      compression.AddBoolean(this.Temporary);
    }
  }
}

/*
 * Describes a request made of context requests plus caller identity and service operation
 * settings, and converts it to and from a byte layout. The byte[] constructor and Compress walk
 * the same fields in the same order. That order is the site user flag, then either the site id and
 * user name or a service account name, the product flag, Token, the service operation flag and, if
 * it is set, its id. Then come the serialized Vud company roles, the authorization assertion, the
 * connect token and finally the context requests. Because of the branches on the two flags, any
 * added field must go in the same place on both sides.
 */
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
  [DataContract]
  public class Request : ExtensibleData
  {
    #region Public properties

    [DataMember]
    public Priority Priority { get; set; }

    [DataMember]
    public Collection<ContextRequest> ContextRequests { get; set; }

    [DataMember]
    public bool ModelInformation { get; set; }

    /// <summary>
    /// With EmitDefaultValue false, a Token of 0 is left out of data contract output, and
    /// IsRequired false lets it be absent on input.
    /// </summary>
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    public int Token { get; set; }
    #endregion // Public properties
    #region Public read only properties

    public int RequestNo
    {
      get
      {
        return m_requestNo;
      }
      internal set
      {
        m_requestNo = value;
      }
    }

    public bool GalbemexProduct
    {
      get
      {
        return m_galbemexProduct;
      }
      internal set
      {
        m_galbemexProduct = value;
      }
    }

    public bool SiteUser
    {
      get
      {
        return m_siteUser;
      }
      internal set
      {
        m_siteUser = value;
      }
    }

    public string SiteId
    {
      get
      {
        return m_siteId;
      }
      internal set
      {
        m_siteId = value;
      }
    }

    public string UserName
    {
      get
      {
        return m_userName;
      }
      internal set
      {
        m_userName = value;
      }
    }

    public List<VudCompanyRoles> VudCompanyRolesForAllContextRequests
    {
      get
      {
        return m_vudCompanyRolesForAllContextRequests;
      }
      internal set
      {
        m_vudCompanyRolesForAllContextRequests = value;
      }
    }

    public string VudAuthorizationAssertion
    {
      get
      {
        return m_vudAuthorizationAssertion;
      }
      internal set
      {
        m_vudAuthorizationAssertion = value;
      }
    }

    public string ConnectToken
    {
      get
      {
        return m_connectToken;
      }
      internal set
      {
        m_connectToken = value;
      }
    }

    public string ServiceAccountName
    {
      get
      {
        return m_serviceAccountName;
      }
      internal set
      {
        m_serviceAccountName = value;
      }
    }

    public bool ServiceOperation
    {
      get
      {
        return m_serviceOperation;
      }
      set
      {
        m_serviceOperation = value;
      }
    }

    public string ServiceOperationId
    {
      get
      {
        return m_serviceOperationId;
      }
      internal set
      {
        m_serviceOperationId = value;
      }
    }

    public byte[] RequestBytes
    {
      get
      {
        return m_requestBytes;
      }
      internal set
      {
        m_requestBytes = value;
      }
    }
    #endregion // Public read only properties
    #region Internal fields

    private int m_requestNo;
    private bool m_galbemexProduct;
    private bool m_siteUser;
    private bool m_serviceOperation;
    private byte[] m_requestBytes;
    /// <summary>
    /// The string fields start as empty strings rather than null. Compress writes m_siteId,
    /// m_userName and m_serviceAccountName directly, without a null check.
    /// </summary>
    private string m_siteId = "";
    private string m_userName = "";
    private List<VudCompanyRoles> m_vudCompanyRolesForAllContextRequests;
    private string m_vudAuthorizationAssertion = "";
    private string m_connectToken = "";
    private string m_serviceAccountName = "";
    private string m_serviceOperationId = "";
    #endregion // Internal fields
    #region Internal methods

    /// <summary>
    /// Starts with an empty roles list, so VudCompanyRolesForAllContextRequests is non-null unless
    /// internal code assigns null.
    /// </summary>
    internal Request() : base()
    {
      m_vudCompanyRolesForAllContextRequests = new List<VudCompanyRoles>();
    }

    public
      Request(byte[] requestBytes) :
      base()
    {
      RequestDecompression requestDecompression =
        new RequestDecompression(requestBytes);
      m_siteUser = requestDecompression.GetBoolean();
      if (m_siteUser)
      {
        m_siteId = requestDecompression.GetString();
        m_userName = requestDecompression.GetString();
      }
      else
      {
        m_serviceAccountName = requestDecompression.GetString();
      }
      m_galbemexProduct = requestDecompression.GetBoolean();
      Token = requestDecompression.GetInt32();
      m_serviceOperation = requestDecompression.GetBoolean();
      if (m_serviceOperation)
      {
        m_serviceOperationId = requestDecompression.GetString();
      }
      string vudRoleNames = requestDecompression.GetString();
      // An empty or missing roles string decodes as an empty list and is not passed to
      // DeserializeList.
      if (!string.IsNullOrEmpty(vudRoleNames))
      {
        m_vudCompanyRolesForAllContextRequests =
          VudCompanyRoles.DeserializeList(vudRoleNames);
      }
      else
      {
        m_vudCompanyRolesForAllContextRequests = new List<VudCompanyRoles>();
      }
      m_vudAuthorizationAssertion = requestDecompression.GetString();
      m_connectToken = requestDecompression.GetString();
      // The service operation flag is handed to the context request decoding. This read comes
      // last, matching the last write in Compress.
      ContextRequests =
        new Collection<ContextRequest>(
          ContextRequest.DecompressContextRequests(m_serviceOperation, requestDecompression));
    }
    
    internal void Compress(RequestCompression requestCompression)
    {
      // The site user flag decides whether the site id and user name or the service account name
      // is written, mirroring the branch in the byte[] constructor.
      requestCompression.AddBoolean(m_siteUser);
      if (m_siteUser)
      {
        requestCompression.AddString(m_siteId);
        requestCompression.AddString(m_userName);
      }
      else
      {
        requestCompression.AddString(m_serviceAccountName);
      }
      requestCompression.AddBoolean(m_galbemexProduct);
      requestCompression.AddInt32(Token);
      requestCompression.AddBoolean(m_serviceOperation);
      if (m_serviceOperation)
      {
        requestCompression.AddString(m_serviceOperationId);
      }
      // Null roles, a null assertion and a null connect token are each written as an empty string,
      // so the number of fields stays fixed and the reader stays aligned. An empty roles string is
      // read back as an empty list.
      if (VudCompanyRolesForAllContextRequests != null)
      {
        string serializedVudRoles =
          VudCompanyRoles.SerializeList(VudCompanyRolesForAllContextRequests);
        requestCompression.AddString(serializedVudRoles);
      }
      else
      {
        requestCompression.AddString("");
      }
      if (VudAuthorizationAssertion != null)
      {
        requestCompression.AddString(VudAuthorizationAssertion);
      }
      else
      {
        requestCompression.AddString("");
      }
      if (ConnectToken != null)
      {
        requestCompression.AddString(ConnectToken);
      }
      else
      {
        requestCompression.AddString("");
      }
      ContextRequest.CompressContextRequests(requestCompression, m_serviceOperation, ContextRequests);
    }
    #endregion // Internal methods    
  }
}

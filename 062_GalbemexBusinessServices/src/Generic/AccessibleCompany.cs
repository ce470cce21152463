/*
 * Decodes a counted list of companies, each a number and a name, from a Decompression stream.
 * DecompressAccessibleCompanies reads the count and then builds that many entries through the
 * decoding constructor, which consumes two values per entry.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
  [Serializable]
  [DataContract]
  public class AccessibleCompany : ExtensibleData
  {
    #region Internal methods
    
    internal AccessibleCompany()
    {
    }

    /// <summary>
    /// CompanyNo is read before Name, and the two reads must keep this order to match the order of
    /// the values in the stream.
    /// </summary>
    internal AccessibleCompany(Decompression decompression)
    {
      CompanyNo = decompression.GetInt32();
      Name = decompression.GetString();
    }
    
    internal static List<AccessibleCompany> 
      DecompressAccessibleCompanies(Decompression decompression)
    {
      // With a count of zero the loop body never runs and an empty list is returned.
      int accessibleCompanyCount = decompression.GetInt32();
      List<AccessibleCompany> accessibleCompanies =
        new List<AccessibleCompany>(accessibleCompanyCount);
      for (int accessibleCompanyIndex = 0;
          accessibleCompanyIndex < accessibleCompanyCount;
            accessibleCompanyIndex ++)
      {
        AccessibleCompany company = new AccessibleCompany(decompression);
        accessibleCompanies.Add(company);
      }
      return accessibleCompanies;
    }
    #endregion
    #region Public properties

    [DataMember]
    public int CompanyNo { get; set; }

    [DataMember]
    public string Name { get; set; }
    #endregion // Public properties
  }
}

/*
 * Wraps a company ID, fixed at construction, as an IODCompany.
 */
using System.Xml.Serialization;
using Galbemex.Services.MGOPGCommon.Shared;


namespace Galbemex.Services.InterOPG.Shared
{
  public class ODCompany : IODCompany
  {
    public long CompanyID { get; private set; }

    public ODCompany (long companyID)
    {
      CompanyID = companyID;
    }
  }
}

/*
 * Operations CalvivanClient implements: three return administration details and three return a
 * call result. Updates and delete locate the administration by third-party identifier.
 */
using System;
using System.Threading.Tasks;

namespace Galbemex.Calvivan;

public interface ICalvivanClient
{
    Task<CalvivanAdministration> AddAdministration(AddAdministrationRequest addRequest);
    Task<CalvivanAdministration> GetAdministration(Guid? administratId);
    Task<CalvivanAdministration> GetAdministrationByThirdPartyId(string thirdPartyId);

    Task<CalvivanCallResult> DeleteAdministrationByThirdPartyId(string thirdPartyId);
    Task<CalvivanCallResult> UpdateVatSettings(string administrationId, VatSettings vatSettings);
    Task<CalvivanCallResult> UpdateIbaSettings(string thirdPartyId, IbaSettings ibaSettings);
}

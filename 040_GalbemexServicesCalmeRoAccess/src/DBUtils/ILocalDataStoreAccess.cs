/*
 * Contract for the local log store. It records update events, errors and sent-email markers per
 * component release, checks whether an update or email marker already exists, and reads back
 * updates or errors by date.
 */
using System.Collections.Generic;
using Galbemex.Services.CalmeRo.Access.DBUtils.Entities;
using Galbemex.Services.CalmeRo.Lib;

namespace Galbemex.Services.CalmeRo.Access.DBUtils
{
    public interface ILocalDataStoreAccess
    {
        void InsertLogUpdate(IApplicationComponent component, IApplicationComponentRelease release, string logType);

        bool ExistsUpdate(IApplicationComponent component, IApplicationComponentRelease release, ActionType type);

        List<LogUpdate> GetUpdates(System.DateTime after);

        bool	ExistsEmailSentForRelease(IApplicationComponentRelease	latestRelease);
				
        void	InsertEmailSentForRelease(	IApplicationComponentRelease latestRelease);
								
        void InsertError(ErrorType error, string details, Severity severity, IApplicationComponent component, IApplicationComponentRelease release);
        
        List<Galbemex.Services.CalmeRo.Access.DBUtils.Entities.Error> GetErrors(System.DateTime after);

    }
}

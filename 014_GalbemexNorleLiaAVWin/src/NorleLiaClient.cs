using System;
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.WebService;

namespace Galbemex.NorleLia.AVWin
{
    public class NorleLiaClient : WebServiceClientBase
    {
        public override object CreateService(object factory)
        {
            // The factory passed in must be the one returned by CreateServiceFactory; any other
            // type throws InvalidCastException.
            NorleLiaClientFactory serviceFactory = (NorleLiaClientFactory)factory;

            return serviceFactory.Create();
        }

        public override object CreateServiceFactory(object settings)
        {
            // Settings must be a NorleLiaSetting, as produced by NorleLiaSettingsBuilder.
            return new NorleLiaClientFactory((NorleLiaSetting)settings);
        }

        public override void HandleError(ErrorData errorData, Exception ex)
        {
            if (errorData == null)
            {
                throw new ArgumentNullException(nameof(errorData));
            }

            if (ex == null)
            {
                throw new ArgumentNullException(nameof(ex));
            }

            // Only NorleLiaException fills the error record; other exceptions leave errorData
            // unchanged.
            if (ex is NorleLiaException)
            {
                // Error number 3 marks a failure reported by the norlelia service.
                errorData.ErrorNumber = 3;
                errorData.Message = ex.Message;
                errorData.Details = ex.ToString();
            }
        }

        public override void RegisterTypes(TypeFactory typeFactory)
        {
            if (typeFactory == null)
            {
                throw new ArgumentNullException(nameof(typeFactory));
            }
        }
    }
}

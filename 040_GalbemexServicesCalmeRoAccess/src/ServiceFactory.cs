/*
 * Creates client-side service objects: a web-service proxy for a given or configured URL, built
 * through CalmeRoWebServiceFactory, and an HTTP downloader.
 */
#region

using Galbemex.Core;
using Galbemex.Core.Configuration;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Services.CalmeRo.Access.Download;
using Galbemex.Services.CalmeRo.ClientLibrary.CalmeRoWebService;
using Galbemex.Services.CalmeRo.Lib;
using ISettings = Galbemex.Core.Configuration.ISettings;

#endregion

namespace Galbemex.Services.CalmeRo.Access
{
	public class ServiceFactory
	{
		/// <summary>
		/// A single logger is shared by all calls, and each proxy creation is logged at Info level
		/// together with its URL.
		/// </summary>
		private static Logger s_logger = LogManager.GetLogger("CalmeRo");
		
		public static ICalmeRoWebService CreateWebService(string url)
		{
			ICalmeRoWebService service1 = new Galbemex.Services.CalmeRo.ClientLibrary.CalmeRoWebService.CalmeRoWebServiceFactory().CreateWebService(url);
			s_logger.Info(string.Format("Created web service {0}", url));
			return service1;
		}

		public static ICalmeRoWebService CreateWebService()
        {
            // The URL is read from the ServiceAddress configuration with an empty string as the
            // fallback value and is then passed on to CreateWebService(url).
            ISettings serviceAddress = Galbemex.Core.Services.GetConfiguration("ServiceAddress");
            var serviceUrl = serviceAddress.GetString("VPMServiceAddess", "");
            return CreateWebService(serviceUrl);
		}

        public static IDownloaderService CreateDownloadWebService()
		{
			// Returns a new instance on each call; nothing is cached.
			return new HttpDownloaderService();
		}
	}
}

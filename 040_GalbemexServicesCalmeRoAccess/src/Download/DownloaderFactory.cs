/*
 * Builds downloaders from a download service and a byte storage held in static properties shared
 * by all callers. Unless ManualSet is true, the parameterless and folder-only overloads replace
 * both with a new web service and a new BinaryFileStorage on every call. Setting ManualSet and
 * assigning the properties beforehand makes the factory use those objects instead.
 */
using System;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Services.CalmeRo.ClientLibrary.Security;
using Galbemex.Services.CalmeRo.ClientLibrary.Signature;
using Galbemex.Services.CalmeRo.Lib;
using Galbemex.Services.CalmeRo.Lib.Tools;

namespace Galbemex.Services.CalmeRo.Access.Download
{
    /// <summary>
    ///  Creates the downloaders that fetch single application components as required by the client.
    /// </summary>
	public static class DownloaderFactory
	{
        public static IDownloaderService Service { get;  set; }

		public static IByteStorage ByteStorage { get; set; }

		public static bool ManualSet { get; set; }

		#region Generate objets

		/// <summary>
		/// The folder is assigned after the downloader is built and only when locationFolder is
		/// non-empty; an empty string keeps whatever LocationFolder the storage already had.
		/// </summary>
		public static IDownloader CreatDownloader(IDownloaderService service, IByteStorage byteStorage, string locationFolder)
		{
            var downloader = new Downloader(null, service, byteStorage);

			if (!string.IsNullOrEmpty(locationFolder))
			{
                byteStorage.LocationFolder = locationFolder;
			}
			return downloader;
		}

        public static IDownloader CreatDownloader()
		{
			if (!ManualSet)
			{
				CreatDependecyObjects();
				ManualSet = false;
			}
            return CreatDownloader(Service, ByteStorage, Utils.GetCommonDownloadFolder());
		}

        public static IDownloader CreatDownloader(IDownloaderService service, IByteStorage storage)
        {
            return CreatDownloader(service, storage, string.Empty);
        }

        /// <summary>
		/// For testing purposes
		/// </summary>
		/// <param name="locationFolder">Location folder (override common download folder)</param>
        public static IDownloader CreatDownloader(string locationFolder)
		{
			if (!ManualSet)
			{
				
				CreatDependecyObjects();
				ManualSet = false;
			}
            return CreatDownloader(Service, ByteStorage, locationFolder);
		}

		/// <summary>
		/// If the service cannot be created, the error is logged and rethrown, and ByteStorage
		/// keeps its previous value.
		/// </summary>
		private static void CreatDependecyObjects()
		{
			var log = LogManager.GetLogger("CalmeRo");
			try
			{
				Service = ServiceFactory.CreateDownloadWebService();
			}
			catch (Exception e)
			{
				log.Error("Exception initializing service", e);
				throw;
			}

			ByteStorage = new BinaryFileStorage();
		}

        #endregion
	}
}

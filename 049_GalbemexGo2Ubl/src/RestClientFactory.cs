/*
 * Turns a Go2UblSetting into a new RestClient on each Create call, using BaseAddress as the base
 * URI and the timeout in milliseconds.
 */
namespace Galbemex.Go2Ubl
{
	using System;
	using RestSharp;

	public sealed class RestClientFactory : IRestClientFactory
	{
		public RestClientFactory(Go2UblSetting settings)
		{
			if (settings == null)
			{
				throw new ArgumentNullException("settings");
			}

			// A missing address fails at construction; a malformed one still throws from new Uri
			// in Create.
			if (string.IsNullOrEmpty(settings.BaseAddress))
			{
				throw new ArgumentException("BaseAddress must be specified in settings");
			}

			_settings = settings;
		}

		public IRestClient Create()
		{
			var client = new RestClient(new Uri(_settings.BaseAddress));
			// Example: a 30-second TimeSpan becomes 30000; the cast drops any fractional
			// milliseconds.
			client.Timeout = (int)_settings.Go2UblRequestTimeout.TotalMilliseconds;

			return client;
		}

		private Go2UblSetting _settings;
	}
}

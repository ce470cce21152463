using System.Collections.Generic;
using System.Xml;
using Galbemex.Core.Diagnostics.Log.Config;

namespace Galbemex.Core.Diagnostics.Log {
	/// <summary>Hands out one logger per name, built and configured by the LogFactory.</summary>
	public static class LogManager {
		private static readonly Dictionary<string, Logger> s_loggers = new Dictionary<string, Logger>();
		private static ILogFactory s_logFactory = new DefaultLogFactory();

		static LogManager() {
			LogConfigurator.GetInstance().ConfigurationContentChangedEvent += OnConfigurationChanged;
		}

		public static ILogFactory LogFactory {
			get { return s_logFactory; }
			set { s_logFactory = value; }
		}

		/// <summary>The logger of the given name, created on first use.</summary>
		public static Logger GetLogger(string name) {
			lock (s_loggers) {
				Logger logger;
				if (!s_loggers.TryGetValue(name, out logger)) {
					logger = s_logFactory.CreateLogger(name);
					s_loggers.Add(name, logger);
				}
				return logger;
			}
		}

		/// <summary>The root logger (the empty name).</summary>
		public static Logger GetLogger() {
			return GetLogger(string.Empty);
		}

		/// <summary>Forgets a logger; the next GetLogger of that name builds a new one.</summary>
		public static void DisposeLogger(string name) {
			lock (s_loggers) {
				s_loggers.Remove(name);
			}
		}

		// Loggers already handed out take on a new configuration.
		private static void OnConfigurationChanged(XmlElement configuration) {
			lock (s_loggers) {
				foreach (Logger logger in s_loggers.Values) {
					s_logFactory.InitializeLogger(logger);
				}
			}
		}
	}
}

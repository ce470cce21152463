using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Galbemex.Core.Diagnostics.Log.Config {
	/// <summary>Holds the logging configuration (one Logger element per logger name) and tells listeners when it changes.</summary>
	public class LogConfigurator {
		public delegate void ConfigurationContentChanged(XmlElement configuration);
		public delegate void ConfigurationFileChanged(string fileName, XmlElement configuration);

		public event ConfigurationContentChanged ConfigurationContentChangedEvent;
		public event ConfigurationFileChanged ConfigurationFileChangedEvent;

		private static readonly LogConfigurator s_instance = new LogConfigurator();
		private readonly Dictionary<string, XmlElement> m_loggers = new Dictionary<string, XmlElement>(StringComparer.Ordinal);

		public static LogConfigurator GetInstance() {
			return s_instance;
		}

		/// <summary>Takes the Logger elements of a configuration; each replaces the one of the same Name.</summary>
		public void Configure(XmlElement configuration) {
			lock (m_loggers) {
				foreach (XmlElement logger in configuration.ChildNodes.OfType<XmlElement>().Where(e => e.LocalName == "Logger")) {
					XmlElement name = logger.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Name");
					m_loggers[name == null ? string.Empty : name.InnerText.Trim()] = logger;
				}
			}
			ConfigurationContentChanged changed = ConfigurationContentChangedEvent;
			if (changed != null) {
				changed(configuration);
			}
		}

		/// <summary>The Logger element for a name, or null when there is none.</summary>
		public XmlElement GetLoggerConfiguration(string name) {
			lock (m_loggers) {
				XmlElement logger;
				return m_loggers.TryGetValue(name ?? string.Empty, out logger) ? logger : null;
			}
		}
	}
}

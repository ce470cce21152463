/*
 * Creates DefaultLoggerImpl loggers and applies the Logger element that LogConfigurator holds for
 * each logger's name. CreateLogger applies it once to a new logger. After a configuration changes,
 * LogManager calls InitializeLogger again on every logger it has handed out. Destinations are
 * built by reflection from XML element names.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Reflection;
using System.Xml;
using Galbemex.Core.Diagnostics.Log.Config;
using Galbemex.Core.Diagnostics.Log.Destinations;

namespace Galbemex.Core.Diagnostics.Log {
	/// <summary>
	/// Builds DefaultLoggerImpl loggers from the LogConfigurator's configuration: a Logger element
	/// with Name, SeverityLevel and a DestinationArray whose elements name destination classes and
	/// set their properties.
	/// </summary>
	public class DefaultLogFactory : ILogFactory {
		public Logger CreateLogger(string name) {
			DefaultLoggerImpl logger = new DefaultLoggerImpl(name);
			InitializeLogger(logger);
			return logger;
		}

		public void SetLoggerConfiguration(XmlElement xmlelement) {
			LogConfigurator.GetInstance().Configure(xmlelement);
		}

		public void InitializeLogger(Logger logger) {
			DefaultLoggerImpl impl = logger as DefaultLoggerImpl;
			XmlElement configuration = LogConfigurator.GetInstance().GetLoggerConfiguration(logger.Name);
			// A logger of another type, or a name with no Logger element, keeps its current level
			// and destinations.
			if (impl == null || configuration == null) {
				return;
			}
			foreach (XmlElement element in configuration.ChildNodes.OfType<XmlElement>()) {
				if (element.LocalName == "SeverityLevel") {
					// The match is case-insensitive, and text that names no Level member throws.
					impl.SeverityLevel = (Level)Enum.Parse(typeof(Level), element.InnerText.Trim(), true);
				}
				else if (element.LocalName == "DestinationArray") {
					lock (impl.Destinations) {
						// The list is emptied and refilled under the same lock that
						// DefaultLoggerImpl.Log takes to copy it.
						impl.Destinations.Clear();
						foreach (XmlElement destination in element.ChildNodes.OfType<XmlElement>()) {
							impl.Destinations.Add(CreateDestination(destination));
						}
					}
				}
			}
		}

		private static IDestination CreateDestination(XmlElement element) {
			// The element name is taken as a class name in IDestination's namespace and assembly,
			// and an unknown name throws.
			Type type = typeof(IDestination).Assembly.GetType(typeof(IDestination).Namespace + "." + element.LocalName, true);
			IDestination destination = (IDestination)Activator.CreateInstance(type);
			foreach (XmlElement setting in element.ChildNodes.OfType<XmlElement>()) {
				PropertyInfo property = type.GetProperty(setting.LocalName);
				// Children that name no writable property are skipped; for example, File with the
				// text app.log sets File to "app.log".
				if (property == null || !property.CanWrite) {
					continue;
				}
				string text = setting.InnerText.Trim();
				object value = property.PropertyType.IsEnum
					? Enum.Parse(property.PropertyType, text, true)
					: Convert.ChangeType(text, property.PropertyType, CultureInfo.InvariantCulture);
				property.SetValue(destination, value, null);
			}
			return destination;
		}
	}
}

using System;
using System.Configuration;
using System.Globalization;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;

namespace DraneTia.ReeleezeePortal
{
	/// <summary>
	/// This class ia capable of creating a ServiceEndpoint from a custom configuration object.
	/// The constructor of the ChannelFactory class that accepts a configuration object references an internal class which 
	/// does not seem to be capable of extracting the information correctly. The contract name is the typename without
	/// the namespace, while the default service name is typename including the namepace. And Visual Studio 2005 does
	/// not handle the configuration properly.
	/// </summary>
	internal class CustomConfigurationChannelFactory<TChannel> : ChannelFactory<TChannel>
	{
		private Configuration _configuration;

		public CustomConfigurationChannelFactory(Configuration configuration) : base(typeof(TChannel))
		{
			_configuration = configuration;

			// This initializes the endpoint from the configuration object.
			InitializeEndpoint((string)null, null);
		}

		/// <summary>
		/// Creates the ServiceEndpoint from the specified configuration object.
		/// </summary>
		/// <returns>The service endpoint.</returns>
		protected override ServiceEndpoint CreateDescription()
		{
			ServiceEndpoint serviceEndpoint = base.CreateDescription();
			// Mono's base constructor already asks for the description, before the configuration is set.
			if (_configuration == null) return serviceEndpoint;
			// Only the first endpoint whose contract matches the contract's configuration name is
			// used; later matches are ignored.
			var group = ServiceModelSectionGroup.GetSectionGroup(_configuration);
			
			// Get the applicable endpoint element from configuration
			ChannelEndpointElement endpointElement = null;
			foreach (ChannelEndpointElement ee in group.Client.Endpoints)
			{
				if (ee.Contract == serviceEndpoint.Contract.ConfigurationName)
				{
					endpointElement = ee;
					break;
				}
			}

			if (endpointElement != null)
			{
				// Note: This part is changed. Custom bindings do not work.
				if (serviceEndpoint.Binding == null)
				{
					serviceEndpoint.Binding = CreateNamedBinding(endpointElement.Binding, endpointElement.BindingConfiguration, group);
				}
				
				// Note: this part is changed. Address was not assigned by default.
				if (serviceEndpoint.Address == null && endpointElement.Address != null && endpointElement.Address.OriginalString.Length != 0)
				{
					serviceEndpoint.Address = new EndpointAddress(endpointElement.Address, GetIdentity(endpointElement.Identity), endpointElement.Headers.Headers);
				}

				// Note: this part is added.
				if (serviceEndpoint.Behaviors.Count == 0 && !string.IsNullOrEmpty(endpointElement.BehaviorConfiguration))
				{
					AddBehaviors(endpointElement.BehaviorConfiguration, serviceEndpoint, group);
				}

				// The endpoint takes the contract name as its name.
				serviceEndpoint.Name = endpointElement.Contract;
			}

			return serviceEndpoint;
		}

		private static Binding CreateBinding(String bindingName, ServiceModelSectionGroup group)
		{
			// Note: this part is added.
			// If there is a configured binding element for this binding name, use that one to create the binding
			BindingCollectionElement bindingCollectionElement = group.Bindings[bindingName];
			// Only the first configured binding in the matching binding collection is applied; a
			// collection with none yields a binding with default settings. An unknown binding name makes the
			// indexer return null and this line throw.
			if (bindingCollectionElement.ConfiguredBindings.Count > 0)
			{
				IBindingConfigurationElement be = bindingCollectionElement.ConfiguredBindings[0];
				Binding binding = GetBinding(be) ?? (Binding)Activator.CreateInstance(bindingCollectionElement.BindingType);
				// GetBinding returns null for binding types not listed there; the binding type
				// of the collection is then created instead.
				if (binding != null)
				{
					be.ApplyConfiguration(binding);
				}
				return binding;
			}
			return (Binding)Activator.CreateInstance(bindingCollectionElement.BindingType);
		}

		private static Binding CreateNamedBinding(String bindingName, String bindingConfiguration, ServiceModelSectionGroup group)
		{
			BindingCollectionElement bindingCollectionElement = group.Bindings[bindingName];
			foreach (IBindingConfigurationElement be in bindingCollectionElement.ConfiguredBindings)
			{
				if (be.Name == bindingConfiguration)
				{
					Binding binding = GetBinding(be) ?? (Binding)Activator.CreateInstance(bindingCollectionElement.BindingType);
					be.ApplyConfiguration(binding);
					return binding;
				}
			}
			return CreateBinding(bindingName, group);
		}

		private static void AddBehaviors(string behaviorConfiguration, ServiceEndpoint serviceEndpoint, ServiceModelSectionGroup group)
		{
			var behaviors = group.Behaviors.EndpointBehaviors[behaviorConfiguration];
			for (int i = 0; i < behaviors.Count; i++)
			{
				BehaviorExtensionElement behavior = behaviors[i];
				// CreateBehavior is not public on BehaviorExtensionElement, so it is called
				// through reflection; renaming or removing it makes this throw at run time.
				object extension = behavior.GetType().InvokeMember("CreateBehavior", BindingFlags.InvokeMethod | BindingFlags.NonPublic | BindingFlags.Instance, null, behavior, null, CultureInfo.InvariantCulture);
				if (extension != null)
				{
					serviceEndpoint.Behaviors.Add((IEndpointBehavior)extension);
				}
			}
		}

		private static EndpointIdentity GetIdentity(IdentityElement element)
		{
			// Note: this part is added.
			EndpointIdentity result = null;
			PropertyInformationCollection properties = element.ElementInformation.Properties;
			
			// Only an attribute actually set in the file counts; the order decides which wins when
			// several are set: UPN, then SPN, then DNS, then RSA.
			if (properties["userPrincipalName"].ValueOrigin != PropertyValueOrigin.Default)
			{
				// The PropertyInformationCollection contains information about the properties loaded from config file
				return EndpointIdentity.CreateUpnIdentity(element.UserPrincipalName.Value);
			}
			else if (properties["servicePrincipalName"].ValueOrigin != PropertyValueOrigin.Default)
			{
				return EndpointIdentity.CreateSpnIdentity(element.ServicePrincipalName.Value);
			}
			else if (properties["dns"].ValueOrigin != PropertyValueOrigin.Default)
			{
				return EndpointIdentity.CreateDnsIdentity(element.Dns.Value);
			}
			else if (properties["rsa"].ValueOrigin != PropertyValueOrigin.Default)
			{
				return EndpointIdentity.CreateRsaIdentity(element.Rsa.Value);
			}

			// With no identity attribute set, the address gets no explicit identity.
			return result;
		}
		
		private static Binding GetBinding(IBindingConfigurationElement configurationElement)
		{
			if (configurationElement is CustomBindingElement)
			{
				return new CustomBinding();
			}
			else if(configurationElement is BasicHttpBindingElement)
			{
				return new BasicHttpBinding();
			}
			else if(configurationElement is NetMsmqBindingElement)
			{
				return new NetMsmqBinding();
			}
			else if(configurationElement is NetNamedPipeBindingElement)
			{
				return new NetNamedPipeBinding();
			}
			else if(configurationElement is NetTcpBindingElement)
			{
				return new NetTcpBinding();
			}
			else if(configurationElement is WSDualHttpBindingElement)
			{
				return new WSDualHttpBinding();
			}
			else if(configurationElement is WSHttpBindingElement)
			{
				return new WSHttpBinding();
			}
			else if(configurationElement is WSFederationHttpBindingElement)
			{
				return new WSFederationHttpBinding();
			}

			return null;
		}
	}
}

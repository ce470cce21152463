/*
 * Resolves localized text from a resource manager by text id, domain and the current UI culture,
 * and keeps the bound property up to date. ProvideValue records the target element, takes the
 * domain from the inherited default when none is given, and returns a one-way binding to this
 * object's Text property. Static events carry Refresh calls and DynamicTextId changes to every
 * subscribed instance, which then raises PropertyChanged so the binding reads Text again.
 * Instances subscribe when constructed, unsubscribe when their target unloads and subscribe again
 * when it loads.
 */
using System;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Data;
using System.ComponentModel;
using System.Globalization;
using Galbemex.Core.Globalization;

namespace Galbemex.Core.Gui.Wpf
{
	public class TextBinding : MarkupExtension, INotifyPropertyChanged
	{
		private static readonly ResourceManager m_resMan=ResourceManager.DefaultInstance;

		public static readonly DependencyProperty DefaultDomainNameProperty=DependencyProperty.RegisterAttached("DefaultDomainName", typeof(string), typeof(TextBinding));
		public static readonly DependencyProperty DynamicTextId=DependencyProperty.RegisterAttached("DynamicTextId", typeof(string), typeof(TextBinding), new PropertyMetadata(new PropertyChangedCallback(dynamicTextIdChangedCallBack)));


		///<summary> Get the default domain name of the target. </summary>
		///<remarks> Nested elements to the target will inherit the value from their closest logical or visual parent. </remarks>
		///<param name="target"> The element or object the property should be read from. </param>
		///<returns> the default domain name of the target. </returns>
		public static string GetDefaultDomainName(DependencyObject target)
		{
			// Walks up from the target through Parent, or TemplatedParent when there is no logical
			// parent, and returns the first non-null value found.
			FrameworkElement host=target as FrameworkElement;
			if(host!=null)
			{
				object ret=null;
				while(host!=null)
				{
					ret=host.GetValue(DefaultDomainNameProperty);
					if(ret!=null)
						return ret as string;

					if(host.Parent!=null)
						host=host.Parent as FrameworkElement;
					else
						host=host.TemplatedParent as FrameworkElement;
				}
			}
			
			// Reached when the target is not a FrameworkElement, or when no element on the walked
			// chain had a value.
			return target.GetValue(DefaultDomainNameProperty) as string;
		}


		///<summary> Set the default domain name on the element or object. </summary>
		///<param name="target"> The element or object the property should be written to. </param>
		///<param name="value"> The new default domain name. </param>
		public static void SetDefaultDomainName(DependencyObject target, string value)
		{
			target.SetValue(DefaultDomainNameProperty, value);
		}


		public static string GetDynamicTextId(DependencyObject target)
		{
			object ret=target.GetValue(DynamicTextId);
			
			return ret as string;
		}


		public static void SetDynamicTextId(DependencyObject target, string value)
		{
			target.SetValue(DynamicTextId, value);
		}


		/// <summary>
		/// Forwards every change to the shared static event, and each instance keeps only changes
		/// whose sender is its own target.
		/// </summary>
		private static void dynamicTextIdChangedCallBack(DependencyObject target, DependencyPropertyChangedEventArgs args)
		{
			DependencyPropertyChangedEventHandler handler=_DynamicTextIdChanged;
			if(handler!=null)
				handler(target, args);
		}


		private static event DependencyPropertyChangedEventHandler _DynamicTextIdChanged=null;


		public event PropertyChangedEventHandler PropertyChanged=null;


		private FrameworkElement m_targetElement=null;
		private bool m_targetUnloaded=false;
		private bool m_domainFromDefault=false;
		/// <summary>
		/// One shared instance serves every notification, since the event args only carry the
		/// property name.
		/// </summary>
		private static PropertyChangedEventArgs m_Text_PropertyChangedArgs=new PropertyChangedEventArgs("Text");


		public static void Refresh()
		{
			EventHandler handler=_RefreshTexts;
			if(handler!=null)
				handler(null, EventArgs.Empty);
		}


		private static event EventHandler _RefreshTexts=null;


		public TextBinding()
		{
			// The static events hold a reference to this instance until the target's Unloaded
			// handler removes it.
			_RefreshTexts+=new EventHandler(refreshTextEventHandler);
			_DynamicTextIdChanged+=new DependencyPropertyChangedEventHandler(targetElement_DynamicTextIdChanged);
		}


		public string TextId{get; set;}
		public string DomainName{get; set;}
		public string Format{get; set;}


		public string Text
		{
			get
			{
				CultureInfo culture=CultureInfo.CurrentUICulture;
				
				string textId=TextId;
				// With no fixed TextId, the id is read from the target's attached DynamicTextId,
				// so changing that property changes the text.
				if(string.IsNullOrEmpty(textId))
					textId=GetDynamicTextId(m_targetElement);

				string i1, i2;
				// A five-character name such as "de-CH" splits into "de" and "CH", while a name
				// such as "fr" gives "fr" and an empty second part.
				if(culture.Name.Length==5)
				{
					i1=culture.Name.Substring(0, 2);
					i2=culture.Name.Substring(3, 2);
				}
				else
				{
					i1=culture.TwoLetterISOLanguageName;
					i2=string.Empty;
				}
				string ret=m_resMan.GetText(textId, i1, i2, DomainName);
				
				// The resolved text fills {0} in Format, so a Format of "{0}:" turns "Name" into
				// "Name:".
				if(!string.IsNullOrEmpty(Format))
					ret=string.Format(Format, ret);
							
				return ret;
			}
		}


		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			IProvideValueTarget target=serviceProvider.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget;
			
			FrameworkElement targetElement=target.TargetObject as FrameworkElement;
			// When this instance was already applied to another element, a copy serves the new
			// one. A domain that came from the default is cleared so the copy looks it up in its
			// own element tree.
			if(targetElement!=null && m_targetElement!=null && m_targetElement!=targetElement)
			{
				TextBinding copy=new TextBinding();
				copy.TextId=TextId;
				copy.DomainName=m_domainFromDefault ? null : DomainName;
				copy.Format=Format;
				return copy.ProvideValue(serviceProvider);
			}

			m_targetElement=targetElement;
			// Without a FrameworkElement target, the extension returns itself instead of a
			// binding.
			if(m_targetElement==null)
				return this;

			if(string.IsNullOrEmpty(DomainName))
			{
				DomainName=TextBinding.GetDefaultDomainName(m_targetElement);
				m_domainFromDefault=true;
			}

			
			m_targetElement.Loaded+=new RoutedEventHandler(targetElement_Loaded);
			m_targetElement.Unloaded+=new RoutedEventHandler(targetElement_Unloaded);
			
			Binding binding=new Binding("Text");
			binding.Source=this;
			binding.Mode=BindingMode.OneWay;

			return binding.ProvideValue(serviceProvider);
		}


		private void targetElement_Loaded(object sender, RoutedEventArgs e)
		{
			// Subscribes only after an earlier unload, because the constructor already subscribed.
			// Raising PropertyChanged catches up on refreshes missed while unloaded.
			if(m_targetUnloaded)
			{
				_RefreshTexts+=new EventHandler(refreshTextEventHandler);
				_DynamicTextIdChanged+=new DependencyPropertyChangedEventHandler(targetElement_DynamicTextIdChanged);
				onPropertyChanged();
				m_targetUnloaded=false;
			}
		}


		private void targetElement_Unloaded(object sender, RoutedEventArgs e)
		{
			// A new delegate with the same target and method compares equal, so this removes the
			// subscription that was added earlier.
			_RefreshTexts-=new EventHandler(refreshTextEventHandler);
			_DynamicTextIdChanged-=new DependencyPropertyChangedEventHandler(targetElement_DynamicTextIdChanged);
			m_targetUnloaded=true;
		}


		private void targetElement_DynamicTextIdChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if(sender==m_targetElement)
				onPropertyChanged();
		}


		private void refreshTextEventHandler(object sender, EventArgs e)
		{
			onPropertyChanged();
		}


		private void onPropertyChanged()
		{
			PropertyChangedEventHandler handler=PropertyChanged;
			if(handler!=null)
				handler(this, m_Text_PropertyChangedArgs);
		}
	}
}

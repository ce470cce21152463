using System;
using System.Windows;
namespace Galbemex.Core.Gui.Wpf
{
    /// <summary>
    /// <para>Provides XAML markup extension to bind text elements to the <see cref="Galbemex.Core.Globalization.ResourceManager"/> 
    /// utility class. This class is based around the inotify property interface so setting these properties will update the element
    /// to which this is bound.</para>
    /// <para>Example: &lt;TextBlock Text="{tc:TextBinding TextId=HELLOWORLD}"/&gt;</para>
    /// </summary>
    public class TextBinding : System.Windows.Markup.MarkupExtension, System.ComponentModel.INotifyPropertyChanged
    {
        static readonly Globalization.ResourceManager m_resMan = Globalization.ResourceManager.DefaultInstance;
        static System.ComponentModel.PropertyChangedEventArgs m_Text_PropertyChangedArgs = new System.ComponentModel.PropertyChangedEventArgs("Text");

        #region static methods
        public static readonly DependencyProperty DefaultDomainNameProperty =
           DependencyProperty.RegisterAttached("DefaultDomainName", typeof(string), typeof(TextBinding));
        public static string GetDefaultDomainName(DependencyObject target)
        {
            FrameworkElement element = target as FrameworkElement;
            if (element != null)
            {
                object res = null;
                while (element != null)
                {
                    res = element.GetValue(DefaultDomainNameProperty);
                    if (res != null)
                        return res as string;
                    // Walks up the logical tree, using TemplatedParent when there is no logical
                    // parent, so elements built from a template inherit the domain; the first
                    // non-null value wins.
                    if (element.Parent != null)
                        element = element.Parent as FrameworkElement;
                    else
                        element = element.TemplatedParent as FrameworkElement;
                }
            }
            // Targets that are not FrameworkElements only have their own value read.
            return target.GetValue(DefaultDomainNameProperty) as string;
        }

        public static void SetDefaultDomainName(DependencyObject target, String value)
        {
            target.SetValue(DefaultDomainNameProperty, value);
        }

        public static readonly DependencyProperty DynamicTextId =
           DependencyProperty.RegisterAttached("DynamicTextId", typeof(string), typeof(TextBinding), new PropertyMetadata(dynamicTextIdChangedCallBack));
        public static string GetDynamicTextId(DependencyObject target)
        {
            object res = target.GetValue(DynamicTextId);
            return res as string;
        }
        public static void SetDynamicTextId(DependencyObject target, String value)
        {
            target.SetValue(DynamicTextId, value);
        }
        private static void dynamicTextIdChangedCallBack(DependencyObject target, DependencyPropertyChangedEventArgs args)
        {
            if (_DynamicTextIdChanged != null)
                _DynamicTextIdChanged(target, args);
        }
        private static event DependencyPropertyChangedEventHandler _DynamicTextIdChanged;

        /// <summary>
        /// Call after changing CurrentUICulture so that every subscribed binding re-reads its text.
        /// </summary>
        public static void Refresh()
        {
            if (_RefreshTexts != null)
                _RefreshTexts(null, EventArgs.Empty);
        }

        private static event EventHandler _RefreshTexts;
        #endregion

        public TextBinding()
        {
            // Static events hold this instance strongly; the subscriptions are dropped on Unloaded
            // and re-added on the next Loaded.
            _RefreshTexts += refreshTextEventHandler;
            _DynamicTextIdChanged += targetElement_DynamicTextIdChanged;
        }
        /// <summary>
        /// Gets or sets the id to use when fetching the text.
        /// </summary>
        public string TextId { get; set; }

        /// <summary>
        /// Gets or sets the domain to use when fetching the text.
        /// </summary>
        public string DomainName { get; set; }

        /// <summary>
        /// Gets or sets the format to apply to the generated text. Same as in string.Format.
        /// </summary>
        public string Format { get; set; }

        /// <summary>
        /// Returns the text.
        /// TextId is used for getting the text based on the current culture.
        /// If TextId is not set, DynamicTextId is used.
        /// If Format is specified the text is formatted based on the Format property.
        /// </summary>
        public string Text
        {
            get
            {
                var culture = System.Globalization.CultureInfo.CurrentUICulture;

                var textId = TextId;
                if (string.IsNullOrEmpty(textId))
                    textId = GetDynamicTextId(m_targetElement);
                string lang, country;
                // A five-character name like "de-CH" gives lang "de" and country "CH"; names like
                // "de" or "zh-Hans" give the ISO language and an empty country.
                if (culture.Name.Length == 5)
                {
                    lang = culture.Name.Substring(0, 2);
                    country = culture.Name.Substring(3, 2);
                }
                else
                {
                    lang = culture.TwoLetterISOLanguageName;
                    country = string.Empty;
                }

                var text = m_resMan.GetText(textId, lang, country, this.DomainName);

                if (!string.IsNullOrEmpty(this.Format))
                    text = string.Format(this.Format, text);

                return text;
            }
        }


        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            System.Windows.Markup.IProvideValueTarget target = serviceProvider.GetService(typeof(System.Windows.Markup.IProvideValueTarget)) as System.Windows.Markup.IProvideValueTarget;

            var element = target.TargetObject as FrameworkElement;
            // An instance shared by several elements (templates, styles) serves only its first
            // element; each further element gets its own copy.
            if (m_targetElement != null && element != null && element != m_targetElement)
                return new TextBinding { TextId = TextId, DomainName = m_domainFromTarget ? null : DomainName, Format = Format }.ProvideValue(serviceProvider);
            m_targetElement = element;
            // Returning the extension itself means no binding, domain lookup or event hookup
            // happens for this target.
            if (m_targetElement == null)
                return this;            

            // The domain is resolved once here, so later changes to an ancestor's
            // DefaultDomainName are not picked up.
            if (string.IsNullOrEmpty(DomainName))
            {
                DomainName = GetDefaultDomainName(m_targetElement);
                m_domainFromTarget = true;
            }

            m_targetElement.Loaded += targetElement_Loaded;
            m_targetElement.Unloaded += targetElement_Unloaded;

            // One-way binding to this object's Text, so raising PropertyChanged for "Text" pushes
            // the new text to the element.
            var binding = new System.Windows.Data.Binding("Text");
            binding.Source = this;
            binding.Mode = System.Windows.Data.BindingMode.OneWay;
            return binding.ProvideValue(serviceProvider);
        }

        void targetElement_Loaded(object sender, RoutedEventArgs e)
        {
            // Only re-subscribe after an unload, since the constructor already subscribed and a
            // second subscription would raise every notification twice.
            if (m_targetUnloaded)
            {
                _RefreshTexts += refreshTextEventHandler;
                _DynamicTextIdChanged += targetElement_DynamicTextIdChanged;
                // A Refresh or id change may have been missed while unloaded, so the text is
                // re-read on reload.
                onPropertyChanged();
                m_targetUnloaded = false;
            }
        }
        void targetElement_Unloaded(object sender, RoutedEventArgs e)
        {
            _RefreshTexts -= refreshTextEventHandler;
            _DynamicTextIdChanged -= targetElement_DynamicTextIdChanged;
            m_targetUnloaded = true;
        }
        void targetElement_DynamicTextIdChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The static event fires for every element's DynamicTextId change, so only the bound
            // element's change is passed on.
            if (sender == m_targetElement)
                onPropertyChanged();
        }
        void refreshTextEventHandler(object sender, EventArgs e)
        {
            onPropertyChanged();
        }

        void onPropertyChanged()
        {
            if (PropertyChanged != null)
                PropertyChanged(this, m_Text_PropertyChangedArgs);
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        FrameworkElement m_targetElement = null;
        bool m_targetUnloaded = false;
        bool m_domainFromTarget = false;
    }
}

using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Galbemex.Services.ApplicationChainer.Integration;
using Galbemex.Services.Installer.EmbeddedUI.Base;
using Page = Galbemex.Services.Installer.EmbeddedUI.Base.Page;

namespace Galbemex.Services.ApplicationChainer.Pages
{
   /// <summary>
   /// Interaction logic for IntegrationConfirmationPage.xaml
   /// </summary>
   public partial class IntegrationConfirmationPage : Page
   {

      private const string defaultLanguageTagIntegration = "VI_IntegrationPhase";
      private const string defaultLanguageTagIntegrationProduct = "VI_IntegrationProduct";
      private const string defaultLanguageTagIntegrationDescription = "VI_IntegrationDescription";

      private string m_languageTagIntegrationProduct;
      private string m_languageTagIntegrationDescription;

      private readonly IList<IntegrationInfo> m_integrationInfos;
      private readonly Dictionary<string, Panel> m_integrationsToPanel;

      private bool m_usePageTitleStyleForStatus;

      /// <summary>
      /// Gets a readonly list of integrations.
      /// </summary>
      public IList<IntegrationInfo> IntegrationInfos
      {
         get
         {
            return m_integrationInfos;
         }
      }

      /// <summary>
      /// Public constructor.
      /// </summary>
      public IntegrationConfirmationPage()
         : this(new List<IntegrationInfo>())
      {
      }

      /// <summary>
      /// Public constructor.
      /// </summary>
      /// <param name="integrationInfos">A collection of integration provided by the host.</param>
      public IntegrationConfirmationPage(IEnumerable<IntegrationInfo> integrationInfos)
      {
         if (integrationInfos == null)
         {
            throw new ArgumentNullException("integrationInfos");
         }

         InitializeComponent();
         
         // The host's sequence is copied, so later changes to it do not reach this page and it is
         // enumerated only once.
         m_integrationInfos = new List<IntegrationInfo>(integrationInfos);
         m_integrationsToPanel = new Dictionary<string, Panel>();

         // These setters run after InitializeComponent because they write to the column headers
         // and the text block it creates.
         LanguageTagIntegration = defaultLanguageTagIntegration;
         LanguageTagIntegrationProduct = defaultLanguageTagIntegrationProduct;
         LanguageTagIntegrationDescription = defaultLanguageTagIntegrationDescription;
         UsePageTitleStyleForStatus = false;
      }

      /// <summary>
      /// The Language tag for the information box message.
      /// </summary>
      public string LanguageTagInfo
      {
         get
         {
            return infoBoxMessages.LanguageTagText;
         }

         set
         {
            infoBoxMessages.LanguageTagText = value;
         }
      }

      /// <summary>
      /// The language tag for what object..
      /// </summary>
      public string LanguageTagIntegrationProduct
      {
         get
         {
            return m_languageTagIntegrationProduct;
         }

         set
         {
            // A null or empty tag is ignored, so the previous tag and header stay in place.
            if (!String.IsNullOrEmpty(value))
            {
               m_languageTagIntegrationProduct = value;
               ProductColumn.Header = Translator.Instance.TranslateText(m_languageTagIntegrationProduct);
            }
         }
      }

      /// <summary>
      /// The language tag for what object..
      /// </summary>
      public string LanguageTagIntegrationDescription
      {
         get
         {
            return m_languageTagIntegrationDescription;
         }

         set
         {
            if (!String.IsNullOrEmpty(value))
            {
               m_languageTagIntegrationDescription = value;
               DescriptionColumn.Header = Translator.Instance.TranslateText(m_languageTagIntegrationDescription);
            }
         }
      }

      /// <summary>
      /// The Language tag for the integration in progress.
      /// </summary>
      public new string LanguageTagIntegration
      {
         get
         {
            return GetVRI(textIntegration);
         }

         set
         {
            SetVRI(textIntegration, value);
         }
      }

      /// <summary>
      /// Gets or sets a value indicating whether page title style should be used to output integration status.
      /// </summary>
      public bool UsePageTitleStyleForStatus
      {
         get
         {
            return m_usePageTitleStyleForStatus;
         }

         set
         {
            m_usePageTitleStyleForStatus = value;
            // The style is set by resource reference, so the named style must exist in the
            // dialog's resources when it is applied.
            string pageStyle = m_usePageTitleStyleForStatus ? "PageTitle" : "StandardHeaderStyle";
            textIntegration.SetResourceReference(FrameworkElement.StyleProperty, pageStyle);
         }
      }

      /// <summary>
      /// This event is fired when the page will be embedded in the chainer dialog.
      /// </summary>
      /// <param name="context">Contact information, such as what is Next/Back page</param>
      protected override void OnEnterCore(IPageChangedContext context)
      {
         // The list is rebuilt on every entry to the page, so going Back and Next again does not
         // duplicate rows.
         GenerateCheckBoxes(m_integrationInfos);
      }

      private void GenerateCheckBoxes(IEnumerable<IntegrationInfo> integrationInfos)
      {
         if (integrationInfos == null)
         {
            return;
         }

         // ItemsSource is cleared first, so the old list is released before the new one is bound.
         listIntegration.ItemsSource = null;
         m_integrationsToPanel.Clear();

         var data = new List<IntegrationConfirmationElement>();

         // Each operation becomes its own row that repeats the product name, so a product with no
         // operations has no row at all.
         foreach (var item in integrationInfos)
         {
            foreach (var operation in item.Operations)
            {
               data.Add(new IntegrationConfirmationElement {ProductName = item.Name, OperationDescription = operation});
            }
         }
         listIntegration.ItemsSource = data;
      }

      /// <summary>
      /// Returns a header label above a list of operation labels for one product, or null when info
      /// is null.
      /// </summary>
      private StackPanel CreateUIObjects(IntegrationInfo info)
      {
         if (info == null)
         {
            return null;
         }

         var label = new Label
         {
            // Need to set both Content and ToolTip in case the information string is cut off.
            Content = info.Name,
            ToolTip = info.Name,
            Margin = new Thickness(5, 0, 0, 0)
         };
         label.SetResourceReference(FrameworkElement.StyleProperty, "StandardHeaderStyle");

         var innerpanel = new ListBox()
         {
            Background = null,
            BorderThickness = new Thickness(0),
            Margin = new Thickness(20,-5,0,10),
            Padding = new Thickness(0)
         };

         Label innerlabel;
         foreach (var operation in info.Operations)
         {
            innerlabel = new Label
            {
               // Need to set both Content and ToolTip in case the information string is cut off.
               Content = operation,
               ToolTip = operation,
               Margin = new Thickness(5, -7, 0, 0)
            };
            innerpanel.Items.Add(innerlabel);
         }

         {
            var panel = new StackPanel
            {
               Orientation = Orientation.Vertical
            };

            panel.Children.Add(label);
            panel.Children.Add(innerpanel);

            return panel;
         }
      }
   }
}

/*
 * Runs a set of integration handlers one after another on a background thread and shows their
 * progress on the page. GenerateCheckBoxes builds one row per handler, with a hidden spinner and a
 * name label, and maps each handler name to its row. HandleAllIntegrations then walks the handlers
 * off the UI thread. Each start, info message, progress value and end is queued back to the UI
 * thread through the Dispatcher, where the spinner, the result icon, the info box and the shared
 * progress bar are updated. Once the loop is over, the page shows its finished state and allows
 * Next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using Galbemex.Services.ApplicationChainer.Integration;
using Galbemex.Services.Installer.EmbeddedUI.Base;
using Page = Galbemex.Services.Installer.EmbeddedUI.Base.Page;

namespace Galbemex.Services.ApplicationChainer.Pages
{
   /// <summary>
   /// Interaction logic for IntegrationProgressPage.xaml
   /// </summary>
   public partial class IntegrationProgressPage : Page
   {
      private const string defaultLanguageTagIntegration = "VI_IntegrationPhase";
      private const string defaultLanguageTagIntegrationIsFinished = "VI_IntegrationFinished";
      private const string defaultLanguageTagProgress = "progress";
      /// <summary>
      /// Relative URIs, resolved against the application's resources when the BitmapImage is
      /// created.
      /// </summary>
      private const string spinningUri = "Resources/spinning_24x24_frame_01.png";
      private const string errorUri = "Resources/error_24x24.png";
      private const string warningUri = "Resources/warning.png";
      private const string checkMarkUri = "Resources/check_mark_24x24.png";

      /// <summary>
      /// The caller's sequence is kept as given and enumerated twice: once on the UI thread to
      /// build the rows, and once on the background thread to run them. It must yield the same
      /// handlers with the same names both times.
      /// </summary>
      private readonly IEnumerable<IIntegrationHandler> m_integrationHandlers;
      /// <summary>
      /// Keyed by handler name. Dictionary.Add throws on a second handler with the same name, so
      /// names must be unique.
      /// </summary>
      private readonly Dictionary<string, Panel> m_integrationsToPanel;
      /// <summary>
      /// Set to the row count when the rows are built and decremented once per ended handler. It
      /// drives the progress maths and the finish check.
      /// </summary>
      private int m_integrationsLeft;
      /// <summary>
      /// Written on the background thread when the loop ends. Once true, the page passes validation
      /// and re-entering the page does not rerun anything.
      /// </summary>
      private bool m_allIntegrationsFinished;
      private bool m_usePageTitleStyleForStatus;
      private bool m_clearInfoBoxAfterEachIntegration;
      /// <summary>
      /// One full turn, repeated without end, applied to the spinner's rotation angle.
      /// </summary>
      private static readonly DoubleAnimation animation = new DoubleAnimation
      {
         From = 0,
         To = 360,
         RepeatBehavior = RepeatBehavior.Forever
      };
      /// <summary>
      /// A single static transform shared by every spinner. Its centre of 7,7 is half of the 14 by
      /// 14 image, so the spinner turns in place.
      /// </summary>
      private static readonly RotateTransform transform = new RotateTransform
         {
            CenterX = 7,
            CenterY = 7
         };

      /// <summary>
      /// Public constructor.
      /// </summary>
      /// <param name="integrationHandlers">A collection of integration handlers provided by the host.</param>
      public IntegrationProgressPage(IEnumerable<IIntegrationHandler> integrationHandlers)
      {
         if (integrationHandlers == null)
         {
            throw new ArgumentNullException("integrationHandlers");
         }

         // Must run before the property setters below, since they write to named controls created
         // by the XAML.
         InitializeComponent();

         m_integrationHandlers = integrationHandlers;
         m_integrationsToPanel = new Dictionary<string, Panel>();

         LanguageTagIntegration = defaultLanguageTagIntegration;
         LanguageTagIntegrationIsFinished = defaultLanguageTagIntegrationIsFinished;
         UsePageTitleStyleForStatus = false;
         ClearInfoBoxAfterEachIntegration = false;
      }

      /// <summary>
      /// The Language tag for the integration in progress.
      /// </summary>
      public new string LanguageTagIntegration
      {
         get
         {
            return GetVRI(textIntegrationInProgress);
         }

         set
         {
            SetVRI(textIntegrationInProgress, value);
         }
      }

      /// <summary>
      /// The Language tag for when all integrations are done.
      /// </summary>
      public string LanguageTagIntegrationIsFinished
      {
         get
         {
            return GetVRI(textIntegrationIsFinished);
         }

         set
         {
            SetVRI(textIntegrationIsFinished, value);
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
            // SetResourceReference looks the style up by key at run time, so both status texts
            // follow whichever style resource is in scope.
            string pageStyle = m_usePageTitleStyleForStatus ? "PageTitle" : "StandardHeaderStyle";
            textIntegrationInProgress.SetResourceReference(FrameworkElement.StyleProperty, pageStyle);
            textIntegrationIsFinished.SetResourceReference(FrameworkElement.StyleProperty, pageStyle);
         }
      }

      /// <summary>
      /// If true, the content of the information box will be cleared after each integration is finished.
      /// Default value is false.
      /// </summary>
      public bool ClearInfoBoxAfterEachIntegration
      {
         get
         {
            return m_clearInfoBoxAfterEachIntegration;
         }

         set
         {
            m_clearInfoBoxAfterEachIntegration = value;
         }
      }

      /// <summary>
      /// Validate page input.
      /// </summary>
      /// <returns>Validation result.</returns>
      protected override bool ValidatePageInput()
      {
         // Next is allowed only when the base checks pass and every handler has ended.
         if (!base.ValidatePageInput())
         {
            return false;
         }

         // The following boolean is changed ones the integration i complete.
         return m_allIntegrationsFinished;
      }

      private void HandleInfoMessage(string infoMessage)
      {
         if (string.IsNullOrEmpty(infoMessage))
         {
            return;
         }

         // Each message becomes one line with its leading whitespace removed. Empty or null
         // messages are dropped.
         infoBoxMessages.Text += (infoMessage.TrimStart() + Environment.NewLine);
         infoBoxMessages.ScrollToEnd();
      }

      private void AssignProgressBarValue(double valueToAssign)
      {
         // Maps a handler's 0 to 100 progress into its slice of the bar. With 4 rows and 2 left,
         // the slice runs from 50 to 75, so a value of 40 gives 60. For the last handler the slice
         // ends at 95 instead, so the bar only reaches full when IntegrationEnded sets it to
         // Maximum.
         double progressComponent2 = m_integrationsLeft == 1 ? 95 : 100.0 / m_integrationsToPanel.Count  * (m_integrationsToPanel.Count - m_integrationsLeft + 1) ;
         double progressComponent1 = 100.0 / m_integrationsToPanel.Count * (m_integrationsToPanel.Count - m_integrationsLeft);
         double progressValue = progressComponent1 + ((valueToAssign / 100.0) * (progressComponent2 - progressComponent1));
         progressBarCommon.Value = progressValue;
      }

      /// <summary>
      /// This event is fired when the page will be embedded in the chainer dialog.
      /// </summary>
      /// <param name="context">Contact information, such as what is Next/Back page</param>
      protected override void OnEnterCore(IPageChangedContext context)
      {
         //Prepare ui for running integration
         if (!m_allIntegrationsFinished)
         {
            // Rebuilds the rows and resets m_integrationsLeft before the run starts.
            GenerateCheckBoxes(m_integrationHandlers);

            EnableBackButton = false;
            HandleAllIntegrations();
         }
      }

      private void HandleAllIntegrations()
      {
         // This delegate runs off the UI thread, so every UI change inside it goes through
         // Dispatcher.BeginInvoke. Those calls are queued in order, so each handler's start,
         // messages and progress reach the UI before its end.
         Action eventAction = delegate
         {
            try
            {
               foreach (var integrationHandler in m_integrationHandlers)
               {
                  bool integrationSucceeded = false;
                  try
                  {
                     // A local copy gives each queued lambda its own handler reference.
                     var startedHandler = integrationHandler;
                     Dispatcher.BeginInvoke((Action)(() => IntegrationStarted(startedHandler)));
                     // RunIntegration blocks this background thread. Its message and progress
                     // callbacks are wrapped so they run on the UI thread.
                     integrationSucceeded = 
                        integrationHandler.RunIntegration(
                        (Action<string>)(infoMessage => Dispatcher.BeginInvoke((Action)(() => HandleInfoMessage(infoMessage)))), 
                        (Action<double>)(progressValue => Dispatcher.BeginInvoke((Action)(() => AssignProgressBarValue(progressValue)))));
                  }
                  catch (Exception e)
                  {
                     // A throwing handler is logged and counted as failed, and the loop moves on
                     // to the next one.
                     InstallerLogger.Instance.Error(string.Format("Exception on running integration: {0}", e.ToString()), e);
                  }
                  finally
                  {
                     var endedHandler = integrationHandler;
                     // Queued in finally, so every handler decrements m_integrationsLeft exactly
                     // once, even if it threw.
                     Dispatcher.BeginInvoke((Action)(() => IntegrationEnded(endedHandler, integrationSucceeded)));
                  }
               }
            }            
            finally
            {
               // Reached even if enumerating the handlers throws, so the page can still leave the
               // running state.
               m_allIntegrationsFinished = true;
               // Queued after every IntegrationEnded call, so by the time it runs
               // m_integrationsLeft has normally dropped to zero.
               Dispatcher.BeginInvoke((Action)(CheckFinishProgress));
            }
         };

         try
         {
            // Starts the delegate asynchronously. This catch covers only a failure to start it,
            // since errors inside the delegate are handled there.
            eventAction.BeginInvoke(null, null);
         }
         catch (Exception e)
         {
            InstallerLogger.Instance.Error(string.Format("Exception on running integration: {0}", e.ToString()), e);
         }
      }

      private void CheckFinishProgress()
      {
         // Stays in the running state while any row has not ended.
         if (m_integrationsLeft != 0)
         {
            return;
         }
         panelProgressHiden.Visibility = Visibility.Visible;
         textProgressHidden.Text = Translator.Instance.TranslateText(LanguageTagIntegrationIsFinished);
         panelItegrationIsFinished.Visibility = Visibility.Visible;
         panelItegrationInProgress.Visibility = Visibility.Collapsed;
         EnableBackButton = true;
         // Tells the host that ValidatePageInput may now return true, which enables Next.
         RaiseValidChangedIfChanged();
      }

      private void GenerateCheckBoxes(IEnumerable<IIntegrationHandler> integrationHandlers)
      {
         if (integrationHandlers == null)
         {
            return;
         }

         // Clearing both together keeps the list and the map in step when the rows are rebuilt.
         listIntegration.Items.Clear();
         m_integrationsToPanel.Clear();

         foreach (var integration in integrationHandlers)
         {
            StackPanel panel = CreateUIObjects(integration);

            // Throws ArgumentException on a duplicate handler name, before the row is added to the
            // list.
            m_integrationsToPanel.Add(integration.Name, panel);
            listIntegration.Items.Add(panel);
         }

         // With no handlers this is zero, so CheckFinishProgress finishes at once.
         m_integrationsLeft = m_integrationsToPanel.Count;
      }

      private StackPanel CreateUIObjects(IIntegrationHandler handler)
      {
         if (handler == null)
         {
            return null;
         }
         var bitmapImage = new BitmapImage(new Uri(spinningUri, UriKind.Relative));
         // Hidden, not Collapsed, so the empty spinner slot keeps every label lined up until the
         // handler starts.
         var image = new Image
         {
            Tag = defaultLanguageTagProgress,
            Height = 14,
            Width = 14,
            Source = bitmapImage,
            Visibility = Visibility.Hidden
         };

         var label = new Label
         {
            Content = handler.Name,
            ToolTip = handler.Description,
            Margin = new Thickness(5, 0, 0, 0)
         };

         //this value just changes if we are generating
         //at least one box for integration
         progressBarCommon.Visibility = Visibility.Visible;

         //sets stackpanel
         var panel = new StackPanel {Orientation = Orientation.Horizontal};
         // The spinner must stay the first child. GetProgressImage picks the first child image
         // tagged as progress, and DisplayIcon inserts result icons after it.
         panel.Children.Add(image);
         panel.Children.Add(label);

         return panel;
      }

      private void IntegrationStarted(IIntegrationHandler integrationHandler)
      {
         if (integrationHandler == null)
         {
            return;
         }
         // Handlers without a row are skipped, but their callbacks are still handled.
         if (m_integrationsToPanel.ContainsKey(integrationHandler.Name))
         {
            var progressImage = GetProgressImage(integrationHandler.Name);
            if (progressImage != null)
            {
               progressImage.Visibility = Visibility.Visible;
               // Every spinner shares this one transform. The previous spinner is collapsed by
               // then, and BeginAnimation restarts the turn for the new one.
               progressImage.RenderTransform = transform;
               transform.BeginAnimation(RotateTransform.AngleProperty, animation);
            }
         }
      }

      private void IntegrationEnded(IIntegrationHandler integrationHandler, bool integrationSucceeded)
      {
         if (integrationHandler == null)
         {
            return;
         }

         // Decremented before the row is updated, so ArrangeUIForEndedIntegration already sees the
         // count that includes this handler.
         m_integrationsLeft--;
         if (m_integrationsToPanel.ContainsKey(integrationHandler.Name))
         {
            ArrangeUIForEndedIntegration(integrationHandler, integrationSucceeded);
         }

         if (m_clearInfoBoxAfterEachIntegration)
         {
            infoBoxMessages.Text = string.Empty;
         }

         //Make sure that progressBar is set to MAX.
         if (progressBarCommon.Visibility == Visibility.Visible && m_integrationsLeft == 0)
         {
            // Also covers the case where the last handler to end had no row.
            progressBarCommon.Value = progressBarCommon.Maximum;
         }
      }

      private void ArrangeUIForEndedIntegration(IIntegrationHandler integrationHandler, bool integrationSucceeded)
      {
         if (integrationHandler == null)
         {
            return;
         }

         //Hide progressImage in every case
         var progressImage = GetProgressImage(integrationHandler.Name);
         if (progressImage != null)
         {
            progressImage.Visibility = Visibility.Collapsed;
         }

         //assign new Image to list, just if this one doesn't exist
         if (!ContainsVisibleIcon(m_integrationsToPanel[integrationHandler.Name]))
         {
            // Success shows a check mark and failure shows an error icon. The test above stops a
            // second icon being added to the same row.
            string uriString = integrationSucceeded ? checkMarkUri : errorUri;
            DisplayIcon(integrationHandler, uriString);
         }

         //Then, update progress just if we already have passed one integration.
         //Note that it's just visible once.
         if (progressBarCommon.Visibility == Visibility.Visible)
         {
            // Integer division. With 3 rows and 2 left, 100 / 3 = 33, times 1 gives 33. With 1
            // left it gives 66. When none are left the bar jumps to Maximum.
            progressBarCommon.Value = m_integrationsLeft == 0 ? 
               progressBarCommon.Maximum : 
               100 / m_integrationsToPanel.Count * (m_integrationsToPanel.Count - m_integrationsLeft);
         }
      }

      private static bool ContainsVisibleIcon(Panel panel)
      {
         // The spinner is collapsed just before this is called, so a visible Image here can only
         // be a result icon already added.
         return panel.Children
                     .Cast<UIElement>()
                     .Select(element => element as Image)
                     .Any(icon => icon != null && icon.Visibility == Visibility.Visible);
      }

      private void DisplayIcon(IIntegrationHandler integrationHandler, string iconUri)
      {
         if (integrationHandler == null)
         {
            return;
         }

         string packageName = integrationHandler.Name;
         if (string.IsNullOrEmpty(packageName) || !m_integrationsToPanel.ContainsKey(packageName))
         {
            return;
         }

         var warningIcon = new Image
         {
            Width = 14,
            Height = 14,
            Source = new BitmapImage(new Uri(iconUri, UriKind.Relative))
         };
         // Index 1 places the icon between the collapsed spinner and the label, and keeps the
         // tagged spinner first.
         m_integrationsToPanel[packageName].Children.Insert(1, warningIcon);
      }

      private Image GetProgressImage(string packageName)
      {
         // The row must exist, because the indexer throws for an unknown name and callers check
         // first. FirstOrDefault stops at the spinner, which is the first child, so untagged
         // result icons after it are never tested.
         return m_integrationsToPanel[packageName].Children.OfType<Image>()
           .FirstOrDefault(image => image != null && string.Compare(image.GetValue(TagProperty).ToString(), defaultLanguageTagProgress) == 0);
      }
   }
}

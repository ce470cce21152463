/*
 * Shows the progress of a chain of installer packages as a WPF page. Entering the page runs
 * GenerateCheckBoxes, which builds one row per visible package that is installed or removed, keyed
 * by display name, and sets the package counters. Windows Installer messages then arrive through
 * ProcessMessage: start and end messages toggle a spinning mark and status icons on the rows,
 * progress records move the shared bar, and info or action messages append text to a message box.
 * The counters go down as packages end and decide the bar's caps and when the finishing text
 * appears. InstallationFinished finally picks the closing text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Microsoft.Deployment.WindowsInstaller;
using Galbemex.Services.Installer.EmbeddedUI.Base;
using Page=Galbemex.Services.Installer.EmbeddedUI.Base.Page;

namespace Galbemex.Services.ApplicationChainer.Pages
{
	public partial class ChainerProgressPage : Page, IProgressPage
	{
		#region Fields

		private const string defaultLanguageTagInstallationIsFinished = "VI_InstallationIsFinished";
		private const string defaultLanguageTagUninstallationIsFinished = "VI_UninstallationIsFinished";
		private const string defaultLanguageTagRemove = "VI_ConfirmationRemove";
		private const string defaultLanguageTagInstall = "VI_ConfirmationInstall";
		private const string defaultLanguageTagProgressHidden = "VI_ProgressHiddenPackages";
		private const string defaultLanguageTagInstallationSuccessful = "VI_InstallationSuccessful";
		private const string defaultLanguageTagUninstallationSuccessful = "VI_UninstallationSuccessful";
		private const string defaultLanguageTagCheckLog = "VI_CheckLog";
		private const string spinningUri = "Resources/spinning_24x24_frame_01.png";
		private const string errorUri = "Resources/error_24x24.png";
		private const string warningUri = "Resources/warning.png";
		private const string checkMarkUri = "Resources/check_mark_24x24.png";
		private const string progressTag = "progress";
		private const string descriptionMarker = "|description|";
		/// <summary>
		/// One animation shared by every page instance, turning a full circle forever.
		/// </summary>
		private static readonly DoubleAnimation animation = new DoubleAnimation { From = 0, To = 360, RepeatBehavior = RepeatBehavior.Forever };
		/// <summary>
		/// Centre 7,7 is the middle of the 14x14 spinner images built in CreateUIObjects. One
		/// transform object is shared by every spinner, so starting it rotates all spinners that
		/// use it.
		/// </summary>
		private static readonly RotateTransform transform = new RotateTransform { CenterX = 7, CenterY = 7 };

		private readonly IEnumerable<ConfigurationPackage> m_packages;
		/// <summary>
		/// Row panel of each visible package, keyed by DisplayName. Add throws on a duplicate
		/// display name.
		/// </summary>
		private readonly Dictionary<string, Panel> m_packagesToPanel;
		/// <summary>
		/// Visible packages plus the adjusted hidden count from GenerateCheckBoxes. It is
		/// decremented on every InstallEnd, and zero triggers the finishing text and a full bar.
		/// </summary>
		private int m_packagesLeft;
		/// <summary>
		/// Visible packages not yet ended; this drives the bar caps.
		/// </summary>
		private int m_visiblePackagesLeft;
		/// <summary>
		/// Tick total from the last reset record; ProcessProgressRecord divides by it.
		/// </summary>
		private double m_totatProgressTicks;
		private string m_languageTagInstallationSuccessful;
		private string m_languageTagUninstallationSuccessful;
		private bool m_usePageTitleStyleForStatus;
        /// <summary>
        /// Progress accumulated from increments, already scaled by the package count.
        /// </summary>
        private double m_progressValue;

		/// <summary>
		/// Last value passed to SetProgress; it stays null until the first call.
		/// </summary>
		private double? m_progressBarAssignedValue = null;

		private bool m_installing;
		private bool m_uninstalling;

		private bool m_displayEndStatus;
		private bool m_displayCustomActionMessages;
		#endregion

		/// <summary>
		/// The package list is only read when the page is entered, so the rows reflect its contents
		/// at that time.
		/// </summary>
		public ChainerProgressPage(IEnumerable<ConfigurationPackage> packages)
		{
			InitializeComponent();
			m_packages = packages;
			m_packagesToPanel = new Dictionary<string, Panel>();
			CustomActionsWhosInfoShouldBeDisplayed = new List<string>();

			LanguageTagRemove = defaultLanguageTagRemove;
			LanguageTagInstall = defaultLanguageTagInstall;
			LanguageTagFinishingTheProgress = defaultLanguageTagProgressHidden;
			LanguageTagInstallationSuccessful = defaultLanguageTagInstallationSuccessful;
			LanguageTagUninstallationSuccessful = defaultLanguageTagUninstallationSuccessful;
			LanguageTagInstallationIsFinished = defaultLanguageTagInstallationIsFinished;
			LanguageTagUninstallationIsFinished = defaultLanguageTagUninstallationIsFinished;
		}

		/// <summary>
		/// Custom action names whose info messages HandleInfo copies into the message box when
		/// DisplayCustomActionMessages is set.
		/// </summary>
		public IList<string> CustomActionsWhosInfoShouldBeDisplayed { get; private set; }

		public string LanguageTagInstallationIsFinished
		{
			get { return GetVRI(textInstallationIsFinished); }
			set { SetVRI(textInstallationIsFinished, value); }
		}


		public string LanguageTagUninstallationIsFinished
		{
			get { return GetVRI(textUninstallationIsFinished); }
			set { SetVRI(textUninstallationIsFinished, value); }
		}


		public string LanguageTagRemove
		{
			get { return GetVRI(textRemove); }
			set { SetVRI(textRemove, value); }
		}


		public string LanguageTagInstall
		{
			get { return GetVRI(textInstall); }
			set { SetVRI(textInstall, value); }
		}

		public string LanguageTagFinishingTheProgress
		{
			get { return GetVRI(textProgressHidden); }
			set { SetVRI(textProgressHidden, value); }
		}


		/// <summary>
		/// Unlike the tags above, these two are stored as plain tag strings and translated only in
		/// InstallationFinished.
		/// </summary>
		public string LanguageTagInstallationSuccessful
		{
			get { return m_languageTagInstallationSuccessful; }
			set { m_languageTagInstallationSuccessful = value; }
		}


		public string LanguageTagUninstallationSuccessful
		{
			get { return m_languageTagUninstallationSuccessful; }
			set { m_languageTagUninstallationSuccessful = value; }
		}

		public bool UsePageTitleStyleForStatus
		{
			get { return m_usePageTitleStyleForStatus; }
			set
			{
				m_usePageTitleStyleForStatus = value;

				// Uses a resource reference so the four headings follow later changes to the named
				// style.
				string styleResource = m_usePageTitleStyleForStatus ? "PageTitle" : "StandardHeaderStyle";
				textInstall.SetResourceReference(StyleProperty, styleResource);
				textRemove.SetResourceReference(StyleProperty, styleResource);
				textInstallationIsFinished.SetResourceReference(StyleProperty, styleResource);
				textUninstallationIsFinished.SetResourceReference(StyleProperty, styleResource);
			}
		}


		public void SetProgress(double percentage)
		{
			AssignProgressBarValue(percentage);
		}


		public bool DisplayCustomActionMessages
		{
			get { return m_displayCustomActionMessages; }
			set { m_displayCustomActionMessages = value; }
		}


		public bool DisplayEndStatus
		{
			get { return m_displayEndStatus; }
			set { m_displayEndStatus = value; }
		}

		#region IProgressPage members

		public Page Page
		{
			get { return this; }
		}

		/// <summary>
		/// Hides the hidden-packages text and the bar when the end status is off or any visible
		/// package is not in its requested state. Otherwise it shows the success text: the
		/// uninstall wording only when rows were removed and none installed.
		/// </summary>
		public void InstallationFinished()
		{

			if (!DisplayEndStatus || !CheckCompletedSuccessfully())
			{
				panelProgressHiden.Visibility = Visibility.Hidden;
				progressBarCommon.Visibility = Visibility.Hidden;
				return;
			}

			string languageTag = (m_uninstalling && !m_installing) ? LanguageTagUninstallationSuccessful : LanguageTagInstallationSuccessful;
			textProgressHidden.Text = Translator.Instance.TranslateText(languageTag);
			panelProgressHiden.Visibility = Visibility.Visible;
			panelRemove.Visibility = Visibility.Collapsed;
			panelInstall.Visibility = Visibility.Collapsed;
			if (m_uninstalling && !m_installing)
			{
				panelUninstallationIsFinished.Visibility = Visibility.Visible;
			}
			else
			{
				panelInstallationIsFinished.Visibility = Visibility.Visible;
			}
		}

		public void ProcessMessage(InstallMessage messageType, Record messageRecord)
		{
			switch (messageType)
			{
				case InstallMessage.InstallStart:
					PackageStarted(messageRecord);
					break;
				case InstallMessage.InstallEnd:
					// The count is decremented before PackageEnded so that the last package's end
					// sees zero and fills the bar.
					m_packagesLeft--;
					// Resets the tick total so the next package's ratios do not use the previous
					// package's total.
					m_totatProgressTicks = 0;
					PackageEnded(messageRecord);
					CheckFinishProgress();
					break;
				case InstallMessage.Error: //display error icon
					DisplayIcon(messageRecord, errorUri);
					DisplayCheckLog(messageRecord);
                    CheckFinishProgress();
					break;
				case InstallMessage.Terminate: //display warning icon
					DisplayIcon(messageRecord, warningUri);
					CheckFinishProgress();
					break;
				case InstallMessage.Progress:
					HandleProgress(messageRecord);
					break;
				case InstallMessage.Info:
					HandleInfo(messageRecord);
					break;
				case InstallMessage.ActionStart:
					if (DisplayCustomActionMessages)
					{
						HandleActionStart(messageRecord);
					}
					break;
				default:
					//nothing to do here
					break;
			}	
		}

		#endregion



		private void LogMessage(string fullMessage)
		{
			if (string.IsNullOrEmpty(fullMessage))
			{
				return;
			}

			infoBoxMessages.Text += fullMessage + Environment.NewLine;
			infoBoxMessages.ScrollToEnd();
		}

		/// <summary>
		/// Drops everything up to and including the first dot, then trims. With "12.5 Done" it
		/// returns "5 Done". With no dot, IndexOf gives -1, Remove(0, 0) removes nothing, and the
		/// whole string comes back trimmed.
		/// </summary>
		private static string SimpleMessage(string message)
		{
			int indexDot = message.IndexOf('.');
			string noDateMessage = message.Remove(0, indexDot + 1).Trim();
			if (!string.IsNullOrEmpty(noDateMessage))
			{
				return noDateMessage;
			}
			return string.Empty;
		}

		private void HandleActionStart(Record messageRecord)
		{
			var message = InstallMessageUtility.FormatMessage(messageRecord);
			LogMessage(message);
		}

		private void HandleInfo(Record messageRecord)
		{
			if (DisplayCustomActionMessages)
			{
				foreach (string customActionToFilterMessage in CustomActionsWhosInfoShouldBeDisplayed )
				{
					var argument = InstallMessageUtility.FilterInfoMessageFromCustomAction(messageRecord, customActionToFilterMessage);
					if(!string.IsNullOrEmpty(argument))
					{
						LogMessage(argument);	
					}

				}	
			}
			

			// When CAQuietExec is one of the filtered actions, the loop above has already handled
			// it, so the prefix handling below is skipped.
			if (DisplayCustomActionMessages && (CustomActionsWhosInfoShouldBeDisplayed.Contains("CAQuietExec:") || CustomActionsWhosInfoShouldBeDisplayed.Contains("CAQuietExec")))
			{
				return;
			}

			var fullMessage = messageRecord.ToString();
			if (string.IsNullOrEmpty(fullMessage))
			{
				return;
			}

			// For example, "  CAQuietExec:  done" becomes "done" in the box. Info messages without
			// that prefix are dropped.
			var trimmedMessage = fullMessage.TrimStart();

			const string executableMessagePattern = "CAQuietExec:";

			if(!trimmedMessage.StartsWith(executableMessagePattern))
			{
				return;
			}

			infoBoxMessages.Text += trimmedMessage.Substring(executableMessagePattern.Length).TrimStart() + Environment.NewLine;
			infoBoxMessages.ScrollToEnd();
		}


		private void HandleProgress(Record messageRecord)
		{
			if (messageRecord == null || messageRecord.FieldCount <= 0)
			{
				return;
			}
			// Every progress record is logged even when the bar is not shown.
			InstallerLogger.Instance.Info(DumpMessageRecord(messageRecord));

			if (progressBarCommon.Visibility == Visibility.Collapsed)
			{
				return;
			}

			//setup progress bar 
			int? type = messageRecord.GetNullableInteger(1);
			if (!type.HasValue)
			{
				return;
			}

			double valueToIncreaseProgressBar = ProcessProgressRecord(messageRecord, type);
			IncreaseProgressBar(valueToIncreaseProgressBar);
		}

		/// <summary>
		/// Caps the bar at the end of the current package's share. With 4 visible packages and 3
		/// still running, the cap is (100/4)*(4-3+1) = 50. Integer division makes 3 packages step
		/// 33, 66, 99. When exactly one counted package remains, the cap is 95. Below the cap,
		/// Math.Max keeps the bar from moving back.
		/// </summary>
		private void AssignProgressBarValue(double valueToAssign)
		{
			// set the max value of the progressbar based on how many packages has been installed yet
			int progressBarMaxValue = 
				m_packagesLeft == 1 ? 95 : (100/m_packagesToPanel.Count)*(m_packagesToPanel.Count - m_visiblePackagesLeft + 1);

			m_progressBarAssignedValue = valueToAssign;
			progressBarCommon.Value = m_progressBarAssignedValue.Value < progressBarMaxValue
				? Math.Max(progressBarCommon.Value, m_progressBarAssignedValue.Value) :  progressBarMaxValue;
		}

		/// <summary>
		/// Adds the increment divided by the visible package count. For example, 2 packages and an
		/// increment of 40 add 20, clamped to the same cap as AssignProgressBarValue. A larger
		/// value from SetProgress takes precedence over the accumulated one.
		/// </summary>
		private void IncreaseProgressBar(double valueToIncreaseProgressBar)
		{

			// set the max value of the progressbar based on how many packages has been installed yet
			int progressBarMaxValue = 
				m_packagesLeft == 1 ? 95 : (100 / m_packagesToPanel.Count) * (m_packagesToPanel.Count - m_visiblePackagesLeft + 1);

			// normalize the progress based on the number of installers
			double normalizedProgressValue = m_progressValue + valueToIncreaseProgressBar / m_packagesToPanel.Count;

			// increment the progressbar value until the max value is reached
			m_progressValue = normalizedProgressValue < progressBarMaxValue ? normalizedProgressValue : progressBarMaxValue;

			
			if (m_progressBarAssignedValue.HasValue && m_progressBarAssignedValue.Value > m_progressValue)
			{
				progressBarCommon.Value = m_progressBarAssignedValue.Value < progressBarMaxValue
							? Math.Max(progressBarCommon.Value, m_progressBarAssignedValue.Value) :  progressBarMaxValue;
			}
			else
			{
				progressBarCommon.Value = m_progressValue;	
			}
			
		}

		/// <summary>
		/// Turns one progress record into an increment, with the record type taken from field 1.
		/// Type 0 only stores a positive total from field 2 and returns 0. Types 1 and 2 return 100
		/// * field 2 / total. For example, a total of 200 and field 2 = 50 give 25. Type 1 also
		/// requires a positive field 3. Any other type returns 0.
		/// </summary>
		private double ProcessProgressRecord(Record messageRecord, int? type)
		{
			double valueToIncreaseProgressBar = 0;
			int? total;
			int? processed;
			int? inc;

			switch (type)
			{
					//Reset progress
				case 0:
					//Total number of progress ticks expected for the entire operation if action runs synchronous
					//-or- indeterminate progress bar if runs asynchronous
					total = messageRecord.GetNullableInteger(2);
					if (total != null)
					{
						if (total.Value > 0)
						{
							m_totatProgressTicks = total.Value;	
						}
					}
					inc = messageRecord.GetNullableInteger(4);
					break;
					//SetProgressIncrement
				case 1:
					inc = messageRecord.GetNullableInteger(3);
					if (inc == null || (inc != null && inc.Value <= 0))
					{
						break;
					}
					processed = messageRecord.GetNullableInteger(2);
					if (processed == null)
					{
						break;
					}
					int? percentage = 100 * processed;
					valueToIncreaseProgressBar = (double) (percentage/m_totatProgressTicks);
					break;
					//SetProgressComplete
				case 2:
					if (0 != m_totatProgressTicks)
					{
						processed = messageRecord.GetNullableInteger(2);
						if (processed != null)
						{
							int? completedPercentage = 100*processed;
							valueToIncreaseProgressBar = (double) (completedPercentage/m_totatProgressTicks);
						}
					}
					break;

			}
			return valueToIncreaseProgressBar;
		}

		private static string DumpMessageRecord(Record messageRecord)
		{
			if(messageRecord == null)
			{
				return string.Empty;
			}
			// Lists fields 0 to FieldCount - 1 for the installer log.
			var v = new StringBuilder("messageRecord: \n");
			for (int i = 0; i < messageRecord.FieldCount; i++)
			{
				v.Append(string.Format("[{0}] = {1}\n", i, messageRecord[i]));
			}
			return v.ToString();
		}

		public UIElement UIElement
		{
			get { return this; }
		}

		public bool ShowNextPageAutomatically { get; set; }

		/// <summary>
		/// Rebuilds the rows on every entry; GenerateCheckBoxes clears the old ones first.
		/// </summary>
		protected override void OnEnterCore(IPageChangedContext context)
		{
			GenerateCheckBoxes(m_packages);
		}

		/// <summary>
		/// Runs after end, error and terminate messages, but only acts once every counted package
		/// has ended.
		/// </summary>
		private void CheckFinishProgress()
		{
			if (m_packagesLeft != 0)
			{
				return;
			}
			panelProgressHiden.Visibility = Visibility.Visible;
			textProgressHidden.Text = Translator.Instance.TranslateText(LanguageTagFinishingTheProgress);
		}

		private void GenerateCheckBoxes(IEnumerable<ConfigurationPackage> list)
		{
			bool uninstall = false;
			bool install = false;

			//remove old items
			listRemove.Items.Clear();
			listInstall.Items.Clear();
			m_packagesToPanel.Clear();

			// Only visible packages get rows. Packages whose action is neither Install nor
			// Uninstall are skipped and are not counted.
			foreach (var package in list.Where(p => !p.Hidden))
			{
				if (package.Action != PackageAction.Install && package.Action != PackageAction.Uninstall)
				{
					continue;//if doesn't need installation or uninstallation
				}
				if (package.Action == PackageAction.Install)
				{
					m_installing = true;
				}
				if (package.Action == PackageAction.Uninstall)
				{
					m_uninstalling = true;
				}

				StackPanel stackPanel = CreateUIObjects(package);
				m_packagesToPanel.Add(package.DisplayName, stackPanel);
				switch (package.Action)
				{
					case PackageAction.Install:
						listInstall.Items.Add(stackPanel);
						install = true;
						break;
					case PackageAction.Uninstall:
						uninstall = true;
						listRemove.Items.Add(stackPanel);
						break;
				}
				// EnableCancelButton is turned on when any listed package uses progress
				// redirection.
				if (package.UseProgressRedirection)
				{
					EnableCancelButton = true;
				}
			}
			m_packagesLeft = m_packagesToPanel.Count;
			m_visiblePackagesLeft = m_packagesToPanel.Count;
			// Counts hidden packages with any action other than None, minus one, and adds that
			// number only when it is positive. For example, 3 rows and 2 active hidden packages
			// give m_packagesLeft = 4, while 1 hidden package adds nothing.
			int countHidden = list.Count(p => p.Hidden && p.Action != PackageAction.None) - 1;
			if (countHidden > 0)
			{
				m_packagesLeft += countHidden;

			}
			if (!uninstall)
			{
				panelRemove.Visibility = Visibility.Collapsed;
			}
			if (!install)
			{
				panelInstall.Visibility = Visibility.Collapsed;
			}
			//resize
			listRemove.MaxHeight = panelInstall.Visibility == Visibility.Visible ? 129 : 288;
			listInstall.MaxHeight = panelRemove.Visibility == Visibility.Visible ? 129 : 288;
		}

		private StackPanel CreateUIObjects(ConfigurationPackage package)
		{
			// Row layout: the spinner at index 0, then the label. Status icons are later inserted
			// between them, and a log link is appended at the end.
			var stackPanel = new StackPanel {Orientation = Orientation.Horizontal};
			var progressMark = new Image
			                   	{
			                   		Tag = progressTag,
			                   		Height = 14,
			                   		Width = 14
			                   	};
			var bitmap = new System.Windows.Media.Imaging.BitmapImage(new Uri(spinningUri, UriKind.Relative));
			progressMark.Source = bitmap;
			progressMark.Visibility = Visibility.Hidden;
			stackPanel.Children.Add(progressMark);
			var label = new Label
			            	{
			            		Content = package.DisplayName,
			            		ToolTip = package.Description,
			            		Margin = new Thickness(5, 0, 0, 0)
			            	};
			stackPanel.Children.Add(label);

            // The shared bar becomes visible once any listed package uses progress redirection.
            // While it stays collapsed, HandleProgress ignores records.
            if (package.UseProgressRedirection && progressBarCommon.Visibility == Visibility.Collapsed)
            {
                progressBarCommon.Visibility = Visibility.Visible;
            }

			return stackPanel;
		}

		/// <summary>
		/// Rows are looked up by display name. Hidden packages are matched by ToString instead, and
		/// for them an ExeConfigurationPackage start tag is shown as text.
		/// </summary>
		private void PackageStarted(Record messageRecord)
		{
			var packageName = ExtractPackage(messageRecord);
			if (string.IsNullOrEmpty(packageName))
			{
				return;
			}

			if (m_packagesToPanel.ContainsKey(packageName))
			{
				var progress = GetProgressImage(packageName);
				if (progress != null)
				{
					progress.Visibility = Visibility.Visible;
					progress.RenderTransform = transform;
					transform.BeginAnimation(RotateTransform.AngleProperty, animation);
					
				}
			}
			else
			{
				//Display start message
				foreach (var configurationPackage in m_packages.Where(cp => packageName.Equals(cp.ToString())).Where(p => p.Hidden))
				{
					var exeConfigurationPackage = configurationPackage as ExeConfigurationPackage;
					if (exeConfigurationPackage != null && !string.IsNullOrEmpty(exeConfigurationPackage.LanguageTagInstallationStartMessage ) )
					{
						panelProgressHiden.Visibility = Visibility.Visible;
						textProgressHidden.Text = Translator.Instance.TranslateText(exeConfigurationPackage.LanguageTagInstallationStartMessage);
					}
				}
			}
		}

		/// <summary>
		/// Visible packages lower m_visiblePackagesLeft and get their row finished. Hidden ones may
		/// show an end message.
		/// </summary>
		private void PackageEnded(Record messageRecord)
		{
			var packageName = ExtractPackage(messageRecord);
			if (string.IsNullOrEmpty(packageName))
			{
				return;
			}

			if (m_packagesToPanel.ContainsKey(packageName))
			{
				m_visiblePackagesLeft--;
				ArrangeUIForEndedPackage(messageRecord, packageName);
			}
			else
			{
				//Display end message
				var actionPackage = m_packages.Where(p => packageName.Equals(p.ToString())).FirstOrDefault(p => p.Hidden);
				if (actionPackage != null)
				{
					var exeConfigurationPackage = actionPackage as ExeConfigurationPackage;
					if (exeConfigurationPackage != null && !string.IsNullOrEmpty(exeConfigurationPackage.LanguageTagInstallationEndMessage ) )
					{
						panelProgressHiden.Visibility = Visibility.Visible;
						textProgressHidden.Text = Translator.Instance.TranslateText(exeConfigurationPackage.LanguageTagInstallationEndMessage);
					}

				}
			}

			if (progressBarCommon.Visibility == Visibility.Visible && m_packagesLeft == 0)
			{
				progressBarCommon.Value = progressBarCommon.Maximum;
			}
		}

		private void ArrangeUIForEndedPackage(Record messageRecord, string packageName)
		{
			var progress = GetProgressImage(packageName);
			if (progress != null)
			{
				progress.Visibility = Visibility.Collapsed;
			}

			// The spinner was collapsed just above, so a visible image here can only be an error
			// or warning icon. The check mark is added only when neither is present.
			if (!ContainsVisibleIcon(m_packagesToPanel[packageName]))
			{
				DisplayIcon(messageRecord, checkMarkUri);
			}

			if (progressBarCommon.Visibility == Visibility.Visible)
			{
				// Sets the bar to the finished share: with 4 rows and 1 still running,
				// (100/4)*(4-1) = 75.
				progressBarCommon.Value = m_packagesLeft == 0 ? progressBarCommon.Maximum : (100/m_packagesToPanel.Count) * (m_packagesToPanel.Count - m_visiblePackagesLeft);
			}
		}

		private static bool ContainsVisibleIcon(Panel panel)
		{
			return panel.Children.Cast<UIElement>().Select(element => element as Image).Any(icon => icon != null && icon.Visibility == Visibility.Visible);
		}

		/// <summary>
		/// Messages naming no row are ignored. The icon goes at index 1, right after the spinner.
		/// </summary>
		private void DisplayIcon(Record messageRecord, string iconUri)
		{
			var packageName = ExtractPackage(messageRecord);
			if (string.IsNullOrEmpty(packageName) || !m_packagesToPanel.ContainsKey(packageName))
			{
				return;
			}

			var statusImage = new Image
			                  	{
			                  		Width = 14d,
			                  		Height = 14d,
			                  		Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(iconUri, UriKind.Relative))
			                  	};
			m_packagesToPanel[packageName].Children.Insert(1, statusImage);
		}

		private void DisplayCheckLog(Record messageRecord)
		{
			var packageName = ExtractPackage(messageRecord);
			if (string.IsNullOrEmpty(packageName) || !m_packagesToPanel.ContainsKey(packageName))
			{
				return;
			}
			// This lookup matches ToString rather than the DisplayName key used for the rows.
			var currentPackage = m_packages.First(pack => String.Compare(pack.ToString(), packageName) == 0);
			if (currentPackage == null)
			{
				return;
			}

			// Links to the package's own log when it exists on disk, otherwise to the folder of
			// the installer's log file.
			var logFile = !String.IsNullOrEmpty(currentPackage.LogFile) && File.Exists(currentPackage.LogFile)
			              	? currentPackage.LogFile
			              	: Path.GetDirectoryName(InstallerLogger.Instance.File());

			if (String.IsNullOrEmpty(logFile))
			{
				return;
			}

			var text = new Run(Translator.Instance.TranslateText(defaultLanguageTagCheckLog));
			var hyperlink = new Hyperlink(text) {NavigateUri = new Uri(logFile)};
			hyperlink.RequestNavigate += Hyperlink_RequestNavigate;
			var block = new TextBlock(hyperlink) {Margin = new Thickness(25, 5, 0, 0)};
			m_packagesToPanel[packageName].Children.Add(block);
		}

		/// <summary>
		/// Opens the link target through the shell. Handled stops WPF from also navigating.
		/// </summary>
		private static void Hyperlink_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
		{
			var url = e.Uri.ToString();
			Process.Start(new ProcessStartInfo(url));
			e.Handled = true;
		}

		/// <summary>
		/// The package name comes from field 1 of the record. It is null when the record has no
		/// fields or that field is null.
		/// </summary>
		private static string ExtractPackage(Record messageRecord)
		{
			if (messageRecord.FieldCount > 0 && messageRecord[1] != null)
			{
				return messageRecord[1].ToString();
			}
			return null;
		}

		/// <summary>
		/// The spinner is told apart from status icons by its "progress" tag.
		/// </summary>
		private Image GetProgressImage(string packageName)
		{
			return m_packagesToPanel[packageName].Children.OfType<Image>().Where(image => image != null && String.Compare(image.GetValue(TagProperty).ToString(), progressTag) == 0).FirstOrDefault();
		}

		/// <summary>
		/// Returns false at the first visible package that should be installed but is not, or
		/// should be removed but is still installed. Other actions are ignored, and with no visible
		/// packages it returns true.
		/// </summary>
		private bool CheckCompletedSuccessfully()
		{
			foreach (var package in m_packages.Where(p => !p.Hidden))
			{
				if (package.Action == PackageAction.Install && !package.IsInstalled())
				{
					return false;
				}
				if (package.Action == PackageAction.Uninstall && package.IsInstalled())
				{
					return false;
				}
			}

			return true;
		}

		public bool HideDetails { get; set; }
	}
}

/*
 * Handles Windows Installer messages for an embedded UI, routing each one by its type through
 * ProcessMessage to a handler. Errors, warnings, files in use, source prompts, out of disk and
 * user messages become WinForms message boxes owned by the WPF parent window's handle, and the
 * user's choice is turned back into a MessageResult. Info and action messages are passed to the
 * progress page on its dispatcher thread, and Info records are also checked for failed action
 * results. Cancel, some action end codes, and a Yes after an earlier Abort set
 * InstallProperties.Instance.SuccessfulInstallation to false. The owner window is created on the
 * first message and reused, and the abort flag carries over from one dialog to the next.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Windows.Threading;
using Microsoft.Deployment.WindowsInstaller;
using Galbemex.Services.Installer.EmbeddedUI.Base;
using IProgressPage = Galbemex.Services.Installer.EmbeddedUI.Base.IProgressPage;

namespace Galbemex.Services.Installer.EmbeddedUI
{
    /// <summary>
    /// One instance keeps state across every message of an install, so the owner window and the
    /// abort flag persist between calls.
    /// </summary>
    internal class ProcessMessageHandler : IProcessMessageHandler
    {
        /// <summary>
        /// These tags are keys for Translator.Instance.TranslateText; the translations for
        /// languageTagFileInUse and languageTagOutOfDisk are then used as format strings.
        /// </summary>
        private const string languageTagWarning = "VI_Warning";
        private const string languageTagContinueConfirmation = "VI_WarningContinue";
        private const string languageTagOutOfDisk = "VI_OutOfDisk";
        private const string languageTagOutOfDiskInfo = "VI_OutOfDiskInfo";
        private const string languageTagResolveSource = "VI_ResolveSource";
        private const string languageTagResolveSourceInfo = "VI_ResolveSourceInfo";
        private const string languageTagWarningInfo = "VI_WarningInfo";
        private const string languageTagError = "VI_Error";
        private const string languageTagErrorInfo = "VI_ErrorInfo";
        private const string languageTagFileInUse = "VI_FileInUse";
        private const string languageTagFileInUseInfo = "VI_FileInUseInfo";
        private const string languageTagAnotherInstallationRuns = "VI_AnotherInstallationRuns";
        /// <summary>
        /// Holds the same tag as languageTagError, so failure boxes show the same translated title
        /// as error boxes.
        /// </summary>
        private const string languageTagFailed = "VI_Error";

        private readonly IProgressPage m_progressPage;
        private readonly Window m_parentWindow;
        /// <summary>
        /// WinForms owner for every dialog except those from SignalFailedAction; it is built from
        /// the WPF window's handle on the first message and then reused.
        /// </summary>
        private System.Windows.Forms.IWin32Window m_oldParentWindow;
        /// <summary>
        /// Set by ResolveMessageResult when the user picks Abort; HandleUser reads it and clears
        /// it.
        /// </summary>
        private bool m_aborted;

        public ProcessMessageHandler(IProgressPage page, Window window)
        {
            m_progressPage = page;
            m_parentWindow = window;
            m_aborted = false;
        }

        /// <summary>
        /// The result starts as the answer of the default button, and only the dialog handlers
        /// replace it, so Info, action, CommonData, progress and any unlisted message types return
        /// that default.
        /// </summary>
        MessageResult IProcessMessageHandler.ProcessMessage(InstallMessage messageType, Record messageRecord, MessageButtons buttons, MessageIcon icon, MessageDefaultButton defaultButton)
        {
            // Example: YesNoCancel with Button2 as default gives No, and OK buttons always give
            // OK.
            var result = GetDefaultMessageResult(buttons, defaultButton);

            // Runs on the caller's thread; GetOldWindow moves the handle lookup onto the window's
            // dispatcher.
            if (m_oldParentWindow == null)
            {
                m_oldParentWindow = GetOldWindow();
            }

            switch (messageType)
            {
                case InstallMessage.FatalExit:
                case InstallMessage.Error:
                    result = HandleError(messageType, messageRecord, buttons);
                    break;
                case InstallMessage.Warning:
                    result = HandleWarning(messageType, messageRecord, buttons);
                    break;
                case InstallMessage.RMFilesInUse:
                    result = HandleRMFilesInUse(messageType, messageRecord, buttons);
                    break;
                case InstallMessage.FilesInUse:
                    result = HandleFilesInUse(messageType, messageRecord, buttons);
                    break;
                case InstallMessage.ResolveSource:
                    result = HandleResolveSource(messageType, messageRecord, buttons);
                    break;
                case InstallMessage.OutOfDiskSpace:
                    result = HandleOutOfDiskSpace(messageType, messageRecord, buttons);
                    break;
                case InstallMessage.Info:
                    HandleInfo(messageType, messageRecord);
                    break;
                case InstallMessage.ActionStart:
                case InstallMessage.ActionData:
                    HandleActionStart(messageType, messageRecord);
                    break;
                case InstallMessage.CommonData:
                    HandleCommonData(messageType, messageRecord);
                    break;
                case InstallMessage.User:
                    result = HandleUser(messageRecord, buttons);
                    break;
                // These types are only logged, and the progress page is not told about them.
                case InstallMessage.Progress:
                case InstallMessage.Initialize:
                case InstallMessage.Terminate:
                case InstallMessage.ShowDialog:
                case InstallMessage.InstallStart:
                case InstallMessage.InstallEnd:
                    InstallerLogger.Instance.Info(messageType.ToString(), messageRecord);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Shows the record text with an empty caption. Yes after an earlier Abort marks the
        /// install as failed and leaves m_aborted set, while any other answer clears it. The button
        /// cast relies on both enums using the Win32 MB_ values (OK 0 through RetryCancel 5).
        /// </summary>
        private MessageResult HandleUser(Record messageRecord, MessageButtons buttons)
        {
            InstallerLogger.Instance.Info(InstallMessage.User.ToString(), messageRecord);
            var dialogResult = System.Windows.Forms.MessageBox.Show(m_oldParentWindow, messageRecord.ToString(), "", (MessageBoxButtons)buttons);
            if (dialogResult == System.Windows.Forms.DialogResult.Yes && m_aborted)
            {
                InstallProperties.Instance.SuccessfulInstallation = false;
            }
            else
            {
                m_aborted = false;
            }

            return ResolveMessageResult(InstallMessage.User, dialogResult);
        }

        /// <summary>
        /// Standard FilesInUse records are read from field 2 in steps of 2, the same layout as the
        /// Restart Manager variant.
        /// </summary>
        private MessageResult HandleFilesInUse(InstallMessage messageType, Record messageRecord,
                                               MessageButtons buttons)
        {
            const int positionFirstPid = 2;
            const int offsetNextPid = 2;

            var result = ResolveFilesInUse(messageRecord, messageType, buttons, positionFirstPid, offsetNextPid);
            return result;
        }

        private MessageResult HandleRMFilesInUse(InstallMessage messageType, Record messageRecord,
                                                 MessageButtons buttons)
        {
            const int positionFirstPid = 2;
            // Restart Manager records use 2 fields per process, id and name, so ids are read at
            // fields 2, 4, 6 and onward.
            const int offsetNextPid = 2;

            var result = ResolveFilesInUse(messageRecord, messageType, buttons, positionFirstPid, offsetNextPid);
            return result;
        }

        private void HandleCommonData(InstallMessage messageType, Record messageRecord)
        {
            InstallerLogger.Instance.Info(messageType.ToString(), messageRecord);
            
            // A record with one field or fewer has no field 2 to read.
            if (messageRecord.FieldCount <= 1)
                return;

            // In a CommonData record, field 1 equal to 2 refers to the Cancel button, and field 2
            // equal to 0 hides it. A later request to show it again is ignored here, so once
            // disabled it stays disabled.
            switch (messageRecord.GetNullableInteger(1))
            {
                case 2:
                    var startAction = messageRecord.GetNullableInteger(2);
                    if (startAction != null && (int)startAction == 0)
                    {

                        // Invoke with Send priority blocks the installer thread until the UI
                        // thread has applied the change.
                        m_progressPage.UIElement.Dispatcher.Invoke(DispatcherPriority.Send, new Action(() => m_progressPage.Page.EnableCancelButton = false));
                    }
                    break;
            }
        }

        /// <summary>
        /// ActionStart and ActionData are both sent to the progress page, which receives the
        /// message type so it can tell them apart.
        /// </summary>
        private void HandleActionStart(InstallMessage messageType, Record messageRecord)
        {
            InstallerLogger.Instance.Info("Progress " + messageType, messageRecord);
            m_progressPage.UIElement.Dispatcher.Invoke(DispatcherPriority.Send, new Action(() => m_progressPage.ProcessMessage(messageType, messageRecord)));
        }
        
        /// <summary>
        /// The page is updated first, and then the same record is checked for an action end result.
        /// </summary>
        private void HandleInfo(InstallMessage messageType, Record messageRecord)
        {
            InstallerLogger.Instance.Info("Info: ", messageRecord);
            m_progressPage.UIElement.Dispatcher.Invoke(DispatcherPriority.Send, new Action(() => m_progressPage.ProcessMessage(messageType, messageRecord)));
            SearchForFailedAction(messageRecord);
        }
        
        /// <summary>
        /// The text comes from GetOutOfDiskMessage and the caption from the OutOfDiskInfo tag, with
        /// the buttons the installer asked for.
        /// </summary>
        private MessageResult HandleOutOfDiskSpace(InstallMessage messageType, Record messageRecord, MessageButtons buttons)
        {
            InstallerLogger.Instance.Error("Progress " + messageType, messageRecord);
            var dialogResult = System.Windows.Forms.MessageBox.Show(m_oldParentWindow, GetOutOfDiskMessage(messageRecord), Translator.Instance.TranslateText(languageTagOutOfDiskInfo), (MessageBoxButtons)buttons, MessageBoxIcon.Exclamation);
            return ResolveMessageResult(messageType, dialogResult);
        }

        private MessageResult HandleResolveSource(InstallMessage messageType, Record messageRecord, MessageButtons buttons)
        {
            InstallerLogger.Instance.Error("Progress " + messageType, messageRecord);
            // Uses the record's FormatString, which is its template, rather than its formatted
            // text.
            var message = string.Format("{0}:\n{1}", Translator.Instance.TranslateText(languageTagResolveSource), messageRecord.FormatString);
            var dialogResult = System.Windows.Forms.MessageBox.Show(m_oldParentWindow, message, Translator.Instance.TranslateText(languageTagResolveSourceInfo), (MessageBoxButtons)buttons, MessageBoxIcon.Exclamation);
            return ResolveMessageResult(messageType, dialogResult);
        }
        
        private MessageResult HandleWarning(InstallMessage messageType, Record messageRecord, MessageButtons buttons)
        {
            InstallerLogger.Instance.Error("Progress " + messageType, messageRecord);
            var message = string.Format("{0}:\n{1}\n{2}", Translator.Instance.TranslateText(languageTagWarning), messageRecord.FormatString, Translator.Instance.TranslateText(languageTagContinueConfirmation));
            var dialogResult = System.Windows.Forms.MessageBox.Show(m_oldParentWindow, message, Translator.Instance.TranslateText(languageTagWarningInfo), (MessageBoxButtons)buttons, MessageBoxIcon.Exclamation);
            return ResolveMessageResult(messageType, dialogResult);
        }

        private MessageResult HandleError(InstallMessage messageType, Record messageRecord, MessageButtons buttons)
        {
            InstallerLogger.Instance.Error("Progress " + messageType, messageRecord);
            // Formatting the record itself puts its ToString text, not its template, after the
            // translated heading.
            var message = string.Format("{0}:\n{1}", Translator.Instance.TranslateText(languageTagError), messageRecord);
            var dialogResult = System.Windows.Forms.MessageBox.Show(m_oldParentWindow, message, Translator.Instance.TranslateText(languageTagErrorInfo), (MessageBoxButtons)buttons, MessageBoxIcon.Error);
            return ResolveMessageResult(messageType, dialogResult);
        }
        
        /// <summary>
        /// Maps the box type and the default button index to the answer that button would give. For
        /// two-button boxes the third slot repeats the first answer, so Button3 on OKCancel gives
        /// OK. Unlisted box types give OK.
        /// </summary>
        private static MessageResult GetDefaultMessageResult(MessageButtons buttons, MessageDefaultButton defaultButton)
        {
            switch (buttons)
            {
                case MessageButtons.AbortRetryIgnore:
                    return GetDefaultMessageResult(MessageResult.Abort, MessageResult.Retry, MessageResult.Ignore,
                                                   defaultButton);
                case MessageButtons.OK:
                    return MessageResult.OK;
                case MessageButtons.OKCancel:
                    return GetDefaultMessageResult(MessageResult.OK, MessageResult.Cancel, MessageResult.OK, defaultButton);
                case MessageButtons.RetryCancel:
                    return GetDefaultMessageResult(MessageResult.Retry, MessageResult.Cancel, MessageResult.Retry,
                                                   defaultButton);
                case MessageButtons.YesNo:
                    return GetDefaultMessageResult(MessageResult.Yes, MessageResult.No, MessageResult.Yes, defaultButton);
                case MessageButtons.YesNoCancel:
                    return GetDefaultMessageResult(MessageResult.Yes, MessageResult.No, MessageResult.Cancel, defaultButton);
                default:
                    return MessageResult.OK;
            }
        }

        /// <summary>
        /// Any default button other than Button1 to Button3 falls through to OK.
        /// </summary>
        private static MessageResult GetDefaultMessageResult(MessageResult first, MessageResult second, MessageResult third,
                                                             MessageDefaultButton defaultButton)
        {
            switch (defaultButton)
            {
                case MessageDefaultButton.Button1:
                    return first;
                case MessageDefaultButton.Button2:
                    return second;
                case MessageDefaultButton.Button3:
                    return third;
            }
            return MessageResult.OK;
        }

        /// <summary>
        /// When SuppressFileInUseMessage is set, OK is returned at once with no dialog and no
        /// logging. Otherwise only Cancel maps to Cancel and marks the install as failed, and every
        /// other answer, including Retry or Ignore, returns OK.
        /// </summary>
        private MessageResult ResolveFilesInUse(Record messageRecord, InstallMessage messageType, MessageButtons buttons, int positionFirstPid, int offsetNextPid)
        {
            var messageResult = MessageResult.OK;

            if (InstallProperties.Instance.SuppressFileInUseMessage)
            {
                return messageResult;
            }

            var files = GetFileInUse(messageRecord, positionFirstPid, offsetNextPid);
            // The translated text must hold a {0} slot, which receives the process list surrounded
            // by line breaks.
            var message = string.Format(Translator.Instance.TranslateText(languageTagFileInUse), "\n" + files + "\n\n");
            InstallerLogger.Instance.Error(messageType.ToString(), message);
            LogRecord(messageRecord);

            var dialogResult = System.Windows.Forms.MessageBox.Show(m_oldParentWindow, message, Translator.Instance.TranslateText(languageTagFileInUseInfo), (MessageBoxButtons)buttons, MessageBoxIcon.Exclamation);

            if (dialogResult == System.Windows.Forms.DialogResult.Cancel)
            {
                messageResult = MessageResult.Cancel;
                InstallProperties.Instance.SuccessfulInstallation = false;
                InstallerLogger.Instance.Info("User canceled installation as a result of " + messageType);
            }
            return messageResult;
        }

        /// <summary>
        /// Writes every field to the error log, including field 0, which in an installer record
        /// holds its template.
        /// </summary>
        private static void LogRecord(Record messageRecord)
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.Append("Dump of the record:");
            // The loop is inclusive because fields run from 1 to FieldCount, with field 0 added in
            // front.
            for (var i = 0; i <= messageRecord.FieldCount; i++)
            {
                stringBuilder.Append("\nrecord[");
                stringBuilder.Append(i);
                stringBuilder.Append("] = ");
                stringBuilder.Append(messageRecord[i]);
            }
            InstallerLogger.Instance.Error(stringBuilder.ToString());
        }

        private static string GetFileInUse(Record messageRecord, int positionFirstPid, int offsetNextPid)
        {
            var stringBuilder = new StringBuilder();

            int pid;
            // Fields are walked in fixed strides from positionFirstPid up to and including
            // FieldCount, since record fields are 1-based. FilesInUse and RMFilesInUse both use
            // stride 2; with 8 fields and stride 2 the fields read are 2, 4, 6 and 8.
            for (var i = positionFirstPid; i <= messageRecord.FieldCount; i += offsetNextPid)
            {
                // Empty fields in a slot are skipped, so unused trailing slots add no lines.
                if (messageRecord[i].ToString() == String.Empty)
                {
                    continue;
                }

                // Only positive numbers are looked up as process ids; zero, negatives and text
                // take the else branch.
                if (int.TryParse(messageRecord[i].ToString(), out pid) && pid > 0)
                {
                    try
                    {
                        // GetProcessById throws ArgumentException when no process has that id, for
                        // example if it has already exited. Then only the id is listed and the
                        // exception is logged.
                        var process = Process.GetProcessById(pid);
                        stringBuilder.Append("\n");
                        stringBuilder.Append(process.ProcessName);
                        stringBuilder.Append(" PID:");
                        stringBuilder.Append(pid);
                    }
                    catch (ArgumentException exe)
                    {
                        stringBuilder.Append("\nPID:");
                        stringBuilder.Append(pid);
                        InstallerLogger.Instance.Error(exe.Message, exe);
                    }
                }
                else
                {
                    // A non-numeric slot is shown with the field before it. For example, at i = 4
                    // the line is field 3, a space, then field 4.
                    stringBuilder.Append("\n");
                    if (i > 0)
                    {
                        stringBuilder.Append(messageRecord[i - 1]);
                        stringBuilder.Append(" ");
                    }
                    stringBuilder.Append(messageRecord[i]);
                }
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// OK and any unlisted result map to OK. Cancel also marks the install as failed, and Abort
        /// sets m_aborted, which the next HandleUser call reads.
        /// </summary>
        private MessageResult ResolveMessageResult(InstallMessage messageType, System.Windows.Forms.DialogResult dialogResult)
        {
            var result = MessageResult.OK;
            switch (dialogResult)
            {
                case System.Windows.Forms.DialogResult.Retry:
                    result = MessageResult.Retry;
                    break;
                case System.Windows.Forms.DialogResult.Cancel:
                    result = MessageResult.Cancel;
                    InstallProperties.Instance.SuccessfulInstallation = false;
                    InstallerLogger.Instance.Info("User canceled installation as a result of " + messageType);
                    break;
                case System.Windows.Forms.DialogResult.Ignore:
                    result = MessageResult.Ignore;
                    break;
                case System.Windows.Forms.DialogResult.Abort:
                    result = MessageResult.Abort;
                    m_aborted = true;
                    InstallerLogger.Instance.Info("User aborted the installation as a result of " + messageType);
                    break;
                case System.Windows.Forms.DialogResult.No:
                    result = MessageResult.No;
                    break;
                case System.Windows.Forms.DialogResult.None:
                    result = MessageResult.None;
                    break;
                case System.Windows.Forms.DialogResult.Yes:
                    result = MessageResult.Yes;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Only records whose text contains "Action ended" are checked, and field 2 holds the
        /// action's result code. Codes 2, 3, 4 and 8 mark the install as failed, and other codes
        /// are ignored.
        /// </summary>
        private static void SearchForFailedAction(Record messageRecord)
        {
            if (!messageRecord.ToString().Contains("Action ended"))
                return;
            if (messageRecord.FieldCount <= 1)
                return;

            // The code is compared as text, so a field value of "3" matches case "3" but an empty
            // field matches none.
            var value = messageRecord[2].ToString();

            switch (value) {
                case "2":
                    SignalFailedAction("User canceled installation", messageRecord);
                    break;
                case "3":
                    SignalFailedAction("Action " + messageRecord[1] + " ended with a fail: ", messageRecord);
                    break;
                case "4":
                    SignalFailedAction("The installation suspended, incomplete.", messageRecord);
                    break;
                case "8":
                    // This is the only case that passes a language tag, so it is the only one that
                    // shows a dialog.
                    SignalFailedAction("Another installation is in progress ", messageRecord, languageTagAnotherInstallationRuns);
                    break;
            }
        }

        private static void SignalFailedAction(string message, Record messageRecord)
        {
            SignalFailedAction(message, messageRecord, string.Empty);
        }

        /// <summary>
        /// Always marks the install as failed and logs the message. A dialog is shown only when a
        /// tag is given, and it has no owner window because the method is static.
        /// </summary>
        private static void SignalFailedAction(string message, Record messageRecord, string messageLanguageTag)
        {
            InstallProperties.Instance.SuccessfulInstallation = false;
            InstallerLogger.Instance.Error(message, messageRecord);
            if (!string.IsNullOrEmpty(messageLanguageTag))
            {
                System.Windows.Forms.MessageBox.Show(Translator.Instance.TranslateText(messageLanguageTag),
                    Translator.Instance.TranslateText(languageTagFailed), System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// PresentationSource.FromVisual must run on the window's own thread, so the lookup is
        /// invoked there. Invoke blocks until the lambda has run, so oldWindow is set before it is
        /// returned.
        /// </summary>
        private System.Windows.Forms.IWin32Window GetOldWindow()
        {
            System.Windows.Forms.IWin32Window oldWindow = null;

            // The window must already have an HwndSource, which means it has been shown, for the
            // cast and the Handle read to succeed.
            m_parentWindow.Dispatcher.Invoke(DispatcherPriority.Send, new Action(() => oldWindow = new OldWindow(((HwndSource)PresentationSource.FromVisual(m_parentWindow)).Handle)));
            
            return oldWindow;
        }

        /// <summary>
        /// With more than 3 fields, fields 2, 3 and 4 fill {0} to {2} of the translated text.
        /// Otherwise the text is returned without formatting.
        /// </summary>
        private static string GetOutOfDiskMessage(Record messageRecord)
        {
            if (messageRecord.FieldCount > 3)
            {
                return string.Format(Translator.Instance.TranslateText(languageTagOutOfDisk), messageRecord.GetString(2),
                                        messageRecord.GetString(3), messageRecord.GetString(4));
            }
            return Translator.Instance.TranslateText(languageTagOutOfDisk);
        }
    }
}

using System;
using System.Text;
using Microsoft.Deployment.WindowsInstaller;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
	/// <summary>
	/// A collection of utility methods used when working with <see cref="Microsoft.Deployment.WindowsInstaller.Record"/>
	/// in the <see cref="Microsoft.Deployment.WindowsInstaller.Session.ActionData"/> and <see cref="Microsoft.Deployment.WindowsInstaller.Session.Message"/> events.
	/// </summary>
	public class InstallMessageUtility
	{
		/// <summary>
		/// Filters the info message for Text Format Templates (ie: [2]) from a custom action from the <see cref="Microsoft.Deployment.WindowsInstaller.Session.Message"/> callback.
		/// </summary>
		/// <param name="messageRecord">The <see cref="Microsoft.Deployment.WindowsInstaller.Record"/>.</param>
		/// <param name="actionName">Name of the action.</param>
		/// <returns>A filtered info message.</returns>
		/// <exception cref="System.ArgumentNullException">
		/// messageRecord or actionName is null.
		/// </exception>
		public static string FilterInfoMessageFromCustomAction(Record messageRecord, string actionName)
		{
			if (messageRecord == null)
			{
				throw new ArgumentNullException("messageRecord");
			}

			if (actionName == null)
			{
				throw new ArgumentNullException("actionName");
			}

			var messageText = messageRecord.ToString();
			if (string.IsNullOrEmpty(messageText))
			{
				return string.Empty;
			}

			var trimmedMessageText = messageText.TrimStart();
			// Only text that starts with the action name is kept, and the match is case-sensitive.
			// Otherwise the result is empty rather than the original message. For example,
			// "MyAction: Copying files" with "MyAction" gives "Copying files". An empty action
			// name keeps the whole text.
			var messageWithoutActionName = trimmedMessageText.StartsWith(actionName) ? trimmedMessageText.Substring(actionName.Length).TrimStart() : string.Empty;
			// Colons are trimmed from both ends, not only the leading one.
			var messageWithoutLeadingColonAndTrimmed = messageWithoutActionName.Trim(':').Trim();
			return messageWithoutLeadingColonAndTrimmed;
		}

		/// <summary>
		/// Formats the message from a custom action from the <see cref="Microsoft.Deployment.WindowsInstaller.Session.Message" /> callback.
		/// </summary>
		/// <param name="messageRecord">The <see cref="Microsoft.Deployment.WindowsInstaller.Record" />.</param>
		/// <returns>A formatted message.</returns>
		/// <exception cref="System.ArgumentNullException">
		/// messageRecord is null.
		/// </exception>
		public static string FormatMessage(Record messageRecord)
		{
			if (messageRecord == null)
			{
				throw new ArgumentNullException("messageRecord");
			}

			// Records with fewer than two fields yield an empty string.
			if (messageRecord.FieldCount < 2)
			{
				return string.Empty;
			}

			var stringBuilder = new StringBuilder();
			var message = messageRecord[1] as string;
			if (!string.IsNullOrEmpty(message))
			{
				stringBuilder.Append(message);
				// The separator is appended even when nothing follows it.
				stringBuilder.Append(". ");
			}

			// With only two fields, the prompt is read from the formatted text after the first
			// '.', skipping one more character.
			if (messageRecord.FieldCount < 3)
			{
				// Need to grab the reboot prompt from the end of the ToString
				var index = messageRecord.ToString().IndexOf('.');
				// This requires at least one character after ". ". For example, "Done. Restart?"
				// has its first '.' at index 4, so the prompt is taken from index 6: "Restart?".
				if (index != -1 && (index + 2) < messageRecord.ToString().Length)
				{
					var rebootPrompt = messageRecord.ToString().Substring(index + 2);
					stringBuilder.Append(rebootPrompt);
				}

				return stringBuilder.ToString();
			}

			var message2 = messageRecord[2] as string;
			if (!string.IsNullOrEmpty(message2))
			{
				stringBuilder.Append(message2);
			}

			return stringBuilder.ToString();
		}

		/// <summary>
		/// Get the name of the action.
		/// </summary>
		/// <param name="actionRecord">The <see cref="Microsoft.Deployment.WindowsInstaller.Record" />.</param>
		/// <returns>The name of the action or null.</returns>
		public static string GetActionName(Record actionRecord)
		{
			if (actionRecord == null)
			{
				return null;
			}

			if (actionRecord.FieldCount < 2)
			{
				return null;
			}

			// This is null when field 1 is not a string.
			return actionRecord[1] as string;
		}
	}
}

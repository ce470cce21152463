using System;

namespace Galbemex.BusinessModel
{
	public sealed partial class MessageCatalog
	{
		public sealed partial class Dialog
		{
			/// <summary>
			/// Start processing texts. Each value is the numeric key of one message, from 6697 to
			/// 6699.
			/// </summary>
			public enum StartProcessing
			{
				/// <summary>
				/// Guid
				/// </summary>
				Guid = 6697,

				/// <summary>
				/// Insert into job queue
				/// </summary>
				InsertIntoJobQueue = 6698,

				/// <summary>
				/// Priority
				/// </summary>
				Priority = 6699,
			}

		}
	}
}

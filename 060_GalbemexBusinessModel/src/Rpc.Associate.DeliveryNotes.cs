namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class Associate
		{
			/// <summary>
			/// Defines four delivery note ids in the run 185 to 188, with FormNo at 187.
			/// </summary>
			public enum DeliveryNotes
			{
				FormNo = 187,
				GeneralPage = 186,
				OnlyIfSent = 188,
				Pages = 185,
			}
		}
	}
}

/*
 * Defines tax statement ids 315 to 325 under the non-partial TaxTerm. The run ends with Autoreport
 * 323, SendToAutoReport 324 and SendToAutoReportType 325.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed class TaxTerm
		{
			public TaxTerm() {}
			public enum TaxStatement
			{
				Autoreport = 323,
				ChangeSuspensionDate = 322,
				FormNo = 317,
				GeneralPage = 316,
				GenerateBatch = 320,
				MainVatTerm = 318,
				Pages = 315,
				Processing = 319,
				SendToAutoReport = 324,
				SendToAutoReportType = 325,
				UpdateTheBatch = 321,
			}
		}
	}
}

/*
 * Print destinations, numbered from 1, so the default zero matches no member.
 */
namespace Galbemex.BusinessServices.Generic
{
	public enum PrintDestination
	{
		PrintPreview = 1,
		PrintToDefinedDestinations = 2,
		PrintToPrinter = 3,
		QuickPrint = 4,
		PrintToPdf = 5,
		SendEmail = 6,
		DesignExcelTemplate = 7,
		PrintToExcel = 8,
		PrintToClipboard = 9,
		PrintToFile = 10,
		OnlyApproval = 11,
	}
}

/*
 * Defines OssTaxStatement ids 326 to 332 under the non-partial OssTaxTerm. It has GenerateBatch
 * and UpdateTheBatch like TaxStatement.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed class OssTaxTerm
		{
			public OssTaxTerm() {}
			public enum OssTaxStatement
			{
				FormNo = 328,
				GeneralPage = 327,
				GenerateBatch = 331,
				Pages = 326,
				Processing = 330,
				ReportType = 329,
				UpdateTheBatch = 332,
			}
		}
	}
}

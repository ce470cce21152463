/*
 * Named status codes with explicit values: Ok is 0, the others run from 100 in steps of ten, and
 * InternalError is 999.
 */
namespace Galbemex.FinancialOverview
{
    public enum ResponseStatus
    {
        Ok = 0,
        AccessDenied = 100,
        InvalidCompressionFormat = 110,
        InvalidFileContent = 120,
        UploadNotFound = 130,
        UploadInprocess = 140,
        InternalError = 999
    }
}

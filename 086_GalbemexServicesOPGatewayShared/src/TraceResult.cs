/*
 * Holds the two outcome texts, Ok and Failed, for trace entries.
 */
namespace Galbemex.Services.OPGateway.Shared
{
    public static class TraceResult
    {
        public const string OK = "Ok";
        public const string FAIL = "Failed";
    };
}

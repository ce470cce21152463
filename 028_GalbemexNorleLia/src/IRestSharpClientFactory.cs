/*
 * Declares two HttpClient factory methods, Create and CreateAuth.
 */
namespace Galbemex.NorleLia
{
    public interface IRestSharpClientFactory
    {
        HttpClient Create();

        HttpClient CreateAuth();
    }
}

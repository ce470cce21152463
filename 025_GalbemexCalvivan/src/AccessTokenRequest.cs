namespace Galbemex.Calvivan;

/// <summary>
/// Credentials posted for an access token.
/// </summary>
public class AccessTokenRequest
{
    public string UserName { get; set; }
    public string Password { get; set; }
}

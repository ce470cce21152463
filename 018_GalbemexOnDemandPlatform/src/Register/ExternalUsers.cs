/*
 * Collects external users into a list serialized as "users"; the list starts empty and can only be
 * replaced inside the class.
 */
using System.Text.Json.Serialization;

namespace Galbemex.OnDemandPlatform.Register;

public class ExternalUsers
{
    public ExternalUsers()
    {
        Users = new List<ExternalUser>();
    }

    [JsonPropertyName("users")]
    public IList<ExternalUser> Users { get; private set; }

    public void AddUser(ExternalUser user)
    {
        // Rejects null with ArgumentNullException instead of storing it.
        if (user == null)
            throw new ArgumentNullException(nameof(user));

        Users.Add(user);
    }
}

/*
 * Describes a release group with a read-only Id, an editable name and type, and an Update that
 * takes a web-service releaseGroup.
 */
using Galbemex.Services.CalmeRo.ClientLibrary.CalmeRoWebService;

namespace Galbemex.Services.CalmeRo.Lib
{
    public interface IReleaseGroup
    {
        long Id { get; }

        string Name { get; set; }

        GroupType Type { get; set; }

        void Update(releaseGroup newGroup);
    }
}

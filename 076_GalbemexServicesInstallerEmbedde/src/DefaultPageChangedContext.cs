using Galbemex.Services.Installer.EmbeddedUI.Base;

namespace Galbemex.Services.Installer.EmbeddedUI
{
    /// <summary>
    /// The context handed to a page that is entered or left: the direction of the navigation.
    /// </summary>
    public class DefaultPageChangedContext : IPageChangedContext
    {
        public DefaultPageChangedContext(OriginOfChange direction)
        {
            Direction = direction;
        }

        public OriginOfChange Direction { get; private set; }
    }
}

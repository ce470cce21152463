/*
 * Defines the page order: pages before the progress page, the progress page, then pages after it.
 */
using System.Collections.ObjectModel;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    public interface IPageSequenceDefinition
    {
        Collection<Page> PagesBeforeProgress { get; }

        IProgressPage ProgressPage { get; set; }

        Collection<Page> PagesAfterProgress { get; }
    }
}

/*
 * Holds the chainer's pages in three parts: the pages before the progress page, the progress page
 * itself, and the pages after it.
 */
using System.Collections.ObjectModel;
using Galbemex.Services.Installer.EmbeddedUI.Base;


namespace Galbemex.Services.ApplicationChainer
{
    public class ChainerPageSequenceDefinition : IPageSequenceDefinition
    {
        
        public ChainerPageSequenceDefinition()
        {
            PagesBeforeProgress = new Collection<Page>();
            PagesAfterProgress = new Collection<Page>();
        }

        public Collection<Page> PagesBeforeProgress { get; set; }

        /// <summary>
        /// Stays null until assigned, while both lists start empty.
        /// </summary>
        public IProgressPage ProgressPage { get; set; }

      
        public Collection<Page> PagesAfterProgress { get; set; }
    }
}

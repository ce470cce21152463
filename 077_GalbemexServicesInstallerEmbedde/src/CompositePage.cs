using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Defines a type that contains a set of other pages and
    /// abstracts the collection of pages into a one uniform page interface.
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public class CompositePage : Page
    {
        #region Constructor
        /// <summary>
        /// Constructs a composite page.
        /// </summary>
        public CompositePage()
        {
            // The collection is created and hooked in the constructor, so every page added later
            // gets its event subscriptions.
            ChildrenPages = new ObservableCollection<Page>();
            ChildrenPages.CollectionChanged += OnChildrenCollectionChanged;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Gets the collection of children pages.
        /// </summary>
        public ObservableCollection<Page> ChildrenPages { get; private set; }
        #endregion
        #region Event handlers
        /// <summary>
        /// Handles the change event of the children collection.
        /// </summary>
        /// <param name="sender">Collection that is being modified</param>
        /// <param name="e">Event arguments</param>
        protected virtual void OnChildrenCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only Add and Remove change subscriptions. Replace, Move and Reset leave handlers on
            // whatever pages they were already attached to.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    // Items that are not pages are skipped. A page added twice is subscribed
                    // twice, so its events are forwarded twice.
                    foreach (
                        Page page in
                            from object item in e.NewItems
                            where item is Page
                            select item as Page)
                    {
                        page.ValidChanged += OnChildrenValidChanged;
                        page.ChangePageRequest += OnChildrenChangePageRequest;
                        page.ButtonsConfigurationChanged += OnChildrenButtonsConfigurationChanged;
                    }
                    break;

                case NotifyCollectionChangedAction.Remove:
                    foreach (Page page in
                            from object item in e.OldItems
                            where item is Page
                            select item as Page)
                    {
                        page.ValidChanged -= OnChildrenValidChanged;
                        page.ChangePageRequest -= OnChildrenChangePageRequest;
                        page.ButtonsConfigurationChanged -= OnChildrenButtonsConfigurationChanged;
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles button configuration change event.
        /// </summary>
        /// <param name="sender">Page button configuration that is being changed</param>
        /// <param name="e">Event arguments</param>
        protected virtual void OnChildrenButtonsConfigurationChanged(object sender, EventArgs e)
        {
            // Child events are re-raised as this page's own, so outer handlers receive the
            // composite as sender, not the child.
            OnButtonsConfigurationChanged();
        }

        /// <summary>
        /// Handles the change page request.
        /// </summary>
        /// <param name="sender">Page that is requesting page change</param>
        /// <param name="e">Event arguments</param>
        protected virtual void OnChildrenChangePageRequest(object sender, ChangePageRequestEventArgs e)
        {
            // The same args instance is forwarded, so Handled set by an outer handler is visible
            // to the child that raised the request.
            OnChangePageRequest(e);
        }

        /// <summary>
        /// Handles the valid changed event.
        /// </summary>
        /// <param name="sender">Page that is requesting a change</param>
        /// <param name="e">Event arguments</param>
        protected virtual void OnChildrenValidChanged(object sender, ValidChangedEventArgs e)
        {
            OnValidChanged(e);
        }
        #endregion
        #region Page overrides

        /// <summary>
        /// Handles page entering
        /// </summary>
        /// <param name="context">Page change context</param>
        protected override void OnEnterCore(IPageChangedContext context)
        {
            // Children are entered in collection order, before the composite raises its own
            // Entered event.
            foreach (var page in ChildrenPages)
            {
                page.OnEnter(context);
            }
        }

        /// <summary>
        /// Handles page change.
        /// </summary>
        /// <param name="context">Page change context</param>
        protected override void OnLeaveCore(IPageChangedContext context)
        {
            foreach (var page in ChildrenPages)
            {
                page.OnLeave(context);
            }
        }

        /// <summary>
        /// Handles page canceling.
        /// </summary>
        protected override void OnCanceledCore()
        {
            foreach (var page in ChildrenPages)
            {
                page.OnCanceled();
            }
        }

        /// <summary>
        /// Validates child pages.
        /// </summary>
        /// <returns>true if all children return valid, false otherwise</returns>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        protected override bool ValidatePageInput()
        {
            // All stops at the first invalid child, so later children are not validated and their
            // cached state is not refreshed. With no children the composite is valid.
            return ChildrenPages.All(page => page.IsValid);
        }
        #endregion
    }
}

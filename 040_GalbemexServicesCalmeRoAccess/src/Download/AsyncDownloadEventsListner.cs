/*
 * Re-raises download and installation notifications from a ComponentDownloader on the
 * synchronization context that was current when the listener was constructed. Subscribers can then
 * handle them on that thread even when the downloader raises them on another one. The constructor
 * builds a nested receiver that subscribes to the downloader's events. The receiver posts each
 * event through an AsyncOperation to one of the listener's public handler methods, which raises
 * the listener's matching event with the listener as sender. For the four per-component events the
 * handler marks the arguments as automatic before forwarding them.
 */
using System;
using System.ComponentModel;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Services.CalmeRo.Lib;
using Galbemex.Services.CalmeRo.Lib.EventArgs;



namespace Galbemex.Services.CalmeRo.Access.Download
{
    /// <summary>
    /// Support class to help the can event handler to be notified in the main thread if the notification occures in a different thread
    /// </summary>
    class AsyncDownloadEventsListner : IDownloadEventListner
    {
        /// <summary>
        /// Holds the downloader subscriptions and the captured context; it is created once in the
        /// constructor and never replaced.
        /// </summary>
        private AsyncDownloadEventReceiver m_downloadEventReceiver;
        /// <summary>
        /// Kept so both detach methods unsubscribe from the same downloader instance that the
        /// receiver attached to.
        /// </summary>
        private ComponentDownloader m_downloader;

		public event EventHandler<DownloadComponentEventArgs> ComponentDownloadStartedEvent;
		public event EventHandler<DownloadCompletedEventArgs> ComponentDownloadCompletedEvent;
		public event EventHandler<DownloadErrorEventArgs> ComponentDownloadErrorEvent;
		public event EventHandler<DownloadProgressEventArgs> ComponentDownloadProgressEvent;
		public event EventHandler AllDownloadsCompletedEvent;
        public event EventHandler CloseApplicationEvent;
        public event EventHandler<DownloadComponentEventArgs> InstalationFinishedEvent;

        /// <summary>
        /// Construct this on the thread whose synchronization context should run the handlers, for
        /// example a UI thread, because the receiver captures that context here. Subscription
        /// starts at once, so an event raised right away is dropped if nobody has subscribed to
        /// this listener by the time the posted call runs.
        /// </summary>
        public AsyncDownloadEventsListner(ComponentDownloader downloader)
        {
            m_downloader = downloader;
            m_downloadEventReceiver = new AsyncDownloadEventReceiver(downloader, this);
        }

        /// <summary>
        /// Stops intake from the downloader but keeps this listener's own subscribers, so posts
        /// that are already queued still reach them.
        /// </summary>
        public void DetachReceiver()
        {
            m_downloadEventReceiver.DetachEvents(m_downloader);
        }

        /// <summary>
        /// Clears the subscriber lists before unsubscribing from the downloader. Posts that are
        /// already queued then find no handler for the cleared events and do nothing.
        /// </summary>
        public void DetachAllEventHandlers()
        {
            ComponentDownloadStartedEvent = null;
            ComponentDownloadCompletedEvent = null;
            ComponentDownloadErrorEvent = null;
            ComponentDownloadProgressEvent = null;
            AllDownloadsCompletedEvent = null;
            CloseApplicationEvent = null;

            m_downloadEventReceiver.DetachEvents(m_downloader);
        }

        /// <summary>
        /// Runs on the captured context. The args object is the one the downloader raised, so the
        /// IsAutomaticAction flag set here is visible through any other reference to it. Copying
        /// the event to a local keeps the null check and the call on the same delegate if a
        /// subscriber detaches in between.
        /// </summary>
        public void DownloadStarted(object sender, DownloadComponentEventArgs e)
        {
            e.IsAutomaticAction = true;
			var handler = ComponentDownloadStartedEvent;
			if(handler != null) 
                handler(this, e);
        }

		/// <summary>
		/// Same pattern as DownloadStarted: mark the args as automatic, then forward them with this
		/// listener as sender.
		/// </summary>
		public void DownloadCompleted(object sender, DownloadCompletedEventArgs e)
        {
            e.IsAutomaticAction = true;
			var handler = ComponentDownloadCompletedEvent;
			if (handler != null)
				handler(this, e);
        }

		/// <summary>
		/// Error notifications are marked as automatic and forwarded in the same way.
		/// </summary>
		public void DownloadError(object sender, DownloadErrorEventArgs e)
        {
            e.IsAutomaticAction = true;
			var handler = ComponentDownloadErrorEvent;
			if (handler != null)
				handler(this, e);
        }

		/// <summary>
		/// Progress notifications follow the same pattern; they arrive once per posted progress
		/// event.
		/// </summary>
		public void DownloadProgress(object sender, DownloadProgressEventArgs e)
        {
            e.IsAutomaticAction = true;
			var handler = ComponentDownloadProgressEvent;
			if (handler != null)
				handler(this, e);
        }

		/// <summary>
		/// Unlike the per-component handlers, this forwards the arguments without marking them as
		/// automatic.
		/// </summary>
		public void DownloadsCompleted(object sender, EventArgs e)
        {
            if (AllDownloadsCompletedEvent != null)
                AllDownloadsCompletedEvent(this, e);
        }

        public void CloseApplication(object sender, EventArgs e)
        {
            if (CloseApplicationEvent != null)
                CloseApplicationEvent(this, e);
        }

        /// <summary>
        /// Forwards the installation notification unchanged, with the listener replacing the
        /// original sender.
        /// </summary>
        public void InstalationFinished(object sender, DownloadComponentEventArgs e)
        {
            if (InstalationFinishedEvent != null)
                InstalationFinishedEvent(this, e);
        }


        /// <summary>
        /// Subscribes to the downloader's events on whatever thread raises them and marshals each
        /// one to the listener's handler methods through the captured context.
        /// </summary>
        class AsyncDownloadEventReceiver
        {
            /// <summary>
            /// Created with null user state. Post sends work to the SynchronizationContext that was
            /// current at creation; if none was set, it goes to thread-pool threads, where
            /// callbacks can run concurrently and out of order.
            /// </summary>
            readonly AsyncOperation m_operation;
            readonly Delegate m_callbackDownloadCompleted;
            readonly Delegate m_callbackDownloadStarted;
            readonly Delegate m_callbackDownloadError;
            readonly Delegate m_callbackDownloadProgress;
            readonly Delegate m_callbackDownloadsCompleted;
            readonly Delegate m_callbackCloseApplication;
            readonly Delegate m_callbackInstallationFinished;
            readonly Logger m_log = LogManager.GetLogger("CalmeRo");

            public AsyncDownloadEventReceiver(ComponentDownloader downloader, AsyncDownloadEventsListner eventListner)
            {
                m_operation = AsyncOperationManager.CreateOperation(null);
                
                // Binds by method name at run time. Renaming a listener handler or changing its
                // signature makes CreateDelegate throw ArgumentException here instead of failing
                // at compile time.
                m_callbackDownloadCompleted = Delegate.CreateDelegate(typeof(EventHandler<DownloadCompletedEventArgs>), eventListner, "DownloadCompleted");
                m_callbackDownloadStarted = Delegate.CreateDelegate(typeof(EventHandler<DownloadComponentEventArgs>), eventListner, "DownloadStarted");
                m_callbackDownloadError = Delegate.CreateDelegate(typeof(EventHandler<DownloadErrorEventArgs>), eventListner, "DownloadError");
                m_callbackDownloadProgress = Delegate.CreateDelegate(typeof(EventHandler<DownloadProgressEventArgs>), eventListner, "DownloadProgress");
                m_callbackDownloadsCompleted = Delegate.CreateDelegate(typeof(EventHandler), eventListner, "DownloadsCompleted");
                m_callbackCloseApplication = Delegate.CreateDelegate(typeof(EventHandler), eventListner, "CloseApplication");
                m_callbackInstallationFinished = Delegate.CreateDelegate(typeof(EventHandler<DownloadComponentEventArgs>), eventListner, "InstalationFinished");
                
                // Subscribes only after every callback delegate exists, so an event raised as soon
                // as subscription happens already has its target.
                AttachEvents(downloader);
                m_log.Info("AsyncDownloadEventReceiver create");
            }

            /// <summary>
            /// Handlers declared with plain EventArgs serve several events; the runtime argument
            /// object travels through unchanged.
            /// </summary>
            private void AttachEvents(ComponentDownloader downloader)
            {
                downloader.AllDownloadsCompletedEvent += downloader_AllDownloadsCompletedEvent;
                downloader.ComponentDownloadStartedEvent += downloader_ComponentDownloadStartedEvent;
                downloader.ComponentDownloadProgressEvent += downloader_ComponentDownloadProgressEvent;
                downloader.ComponentDownloadErrorEvent += downloader_ComponentDownloadErrorEvent;
                downloader.ComponentDownloadCompletedEvent += downloader_ComponentDownloadCompletedEvent;
                downloader.CloseApplicationEvent += downloader_CloseApplicationEvent;
                downloader.InstalationFinishedEvent += downloader_InstalationFinishedEvent;
                m_log.Debug("AsyncDownloadEventReceiver.AttachEvents()");
            }

            /// <summary>
            /// Removes exactly the handler methods that AttachEvents added. Removal only has an
            /// effect on the same downloader instance.
            /// </summary>
            public void DetachEvents(ComponentDownloader downloader)
            {
                m_log.Debug("AsyncDownloadEventReceiver.DetachEvents()");
                downloader.AllDownloadsCompletedEvent -= downloader_AllDownloadsCompletedEvent;
                downloader.ComponentDownloadStartedEvent -= downloader_ComponentDownloadStartedEvent;
                downloader.ComponentDownloadProgressEvent -= downloader_ComponentDownloadProgressEvent;
                downloader.ComponentDownloadErrorEvent -= downloader_ComponentDownloadErrorEvent;
                downloader.ComponentDownloadCompletedEvent -= downloader_ComponentDownloadCompletedEvent;
                downloader.CloseApplicationEvent -= downloader_CloseApplicationEvent;
                downloader.InstalationFinishedEvent -= downloader_InstalationFinishedEvent;
            }

            /// <summary>
            /// Queues the callback instead of calling it, so the downloader's thread continues
            /// without waiting for subscribers. DynamicInvoke receives this receiver as sender and
            /// the args as the posted state; the listener substitutes itself as sender anyway. If
            /// the args' runtime type does not fit the callback's delegate type, the exception
            /// surfaces on the context thread.
            /// </summary>
            void PostMessage(Delegate callback, object sender, EventArgs eventArgs)
            {
                m_operation.Post(delegate(object state)
                {
                    object[] args = new object[] {this, state};
                    callback.DynamicInvoke(args);
                }, eventArgs);
            }

            /// <summary>
            /// The second log entry is written right after queuing, before the listener's handler
            /// has necessarily run.
            /// </summary>
            void downloader_ComponentDownloadStartedEvent(object sender, EventArgs eventArgs)
            {
                m_log.Debug("AsyncDownloadEventReceiver.downloader_ComponentDownloadStartedEvent() 1");
                PostMessage(m_callbackDownloadStarted, sender, eventArgs);
                m_log.Debug("AsyncDownloadEventReceiver.downloader_ComponentDownloadStartedEvent() 2");
            }

            void downloader_ComponentDownloadProgressEvent(object sender, EventArgs eventArgs)
            {
                m_log.Debug("AsyncDownloadEventReceiver.downloader_ComponentDownloadProgressEvent() 1");
                PostMessage(m_callbackDownloadProgress, sender, eventArgs);
                m_log.Debug("AsyncDownloadEventReceiver.downloader_ComponentDownloadProgressEvent() 2");
            }

            void downloader_ComponentDownloadErrorEvent(object sender, EventArgs eventArgs)
            {
                m_log.Debug("AsyncDownloadEventReceiver.downloader_ComponentDownloadErrorEvent() 1");
                PostMessage(m_callbackDownloadError, sender, eventArgs);
                m_log.Debug("AsyncDownloadEventReceiver.downloader_ComponentDownloadErrorEvent() 2");
            }

            void downloader_ComponentDownloadCompletedEvent(object sender, EventArgs eventArgs)
            {
                m_log.Debug("AsyncDownloadEventReceiver.downloader_ComponentDownloadCompletedEvent() 1");
                PostMessage(m_callbackDownloadCompleted, sender, eventArgs);
                m_log.Debug("AsyncDownloadEventReceiver.downloader_ComponentDownloadCompletedEvent() 2");
            }

            void downloader_AllDownloadsCompletedEvent(object sender, EventArgs eventArgs)
            {
                m_log.Debug("AsyncDownloadEventReceiver.downloader_AllDownloadsCompletedEvent() 1");
                PostMessage(m_callbackDownloadsCompleted, sender, eventArgs);
                m_log.Debug("AsyncDownloadEventReceiver.downloader_AllDownloadsCompletedEvent() 2");
            }

            void downloader_CloseApplicationEvent(object sender, EventArgs eventArgs)
            {
                m_log.Debug("AsyncDownloadEventReceiver.downloader_CloseApplicationEvent() 1");
                PostMessage(m_callbackCloseApplication, sender, eventArgs);
                m_log.Debug("AsyncDownloadEventReceiver.downloader_CloseApplicationEvent() 2");
            }

            /// <summary>
            /// The only receiver handler typed with the specific args class; PostMessage still
            /// accepts the args as EventArgs.
            /// </summary>
            void downloader_InstalationFinishedEvent(object sender, DownloadComponentEventArgs e)
            {
                m_log.Debug("AsyncDownloadEventReceiver.downloader_CloseApplicationEvent() 1");
                PostMessage(m_callbackInstallationFinished, sender, e);
                m_log.Debug("AsyncDownloadEventReceiver.downloader_CloseApplicationEvent() 2");
            }
        }
    }
}

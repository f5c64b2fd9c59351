/*
 * Bundles eight view-level services into one object so they can be passed around together. The
 * constructor requires every service, and each is exposed through a get-only property that is
 * fixed for the object's lifetime. The class adds no behaviour of its own; consumers call the
 * services directly, including the dispatcher, the wait cursor manager and the owner window
 * provider.
 */
using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Common.WaitCursor;
using torneTec.Common.WindowServices;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    internal class ViewServices
    {
        /// <summary>
        /// Each argument is checked with Guard.NotNull, in parameter order, before any of them is
        /// stored.
        /// </summary>
        internal ViewServices(IMainWindowServices mainWindowServices, IShowContextMenu showContextMenu, IStandardDialogs standardDialogs, IStartupProgressInformation startupProgress, IShutdown shutdown, IDSWaitCursorManager waitCursorManager, IOwnerWindowProvider ownerWindowProvider, IDispatcher dispatcher)
        {
            Guard.NotNull(mainWindowServices, "mainWindowServices");
            Guard.NotNull(showContextMenu, "showContextMenu");
            Guard.NotNull(standardDialogs, "standardDialogs");
            Guard.NotNull(startupProgress, "startupProgress");
            Guard.NotNull(shutdown, "shutdown");
            Guard.NotNull(waitCursorManager, "waitCursorManager");
            Guard.NotNull(ownerWindowProvider, "ownerWindowProvider");
            Guard.NotNull(dispatcher, "dispatcher");

            this.MainWindowServices = mainWindowServices;
            this.ShowContextMenu = showContextMenu;
            this.StandardDialogs = standardDialogs;
            this.StartupProgress = startupProgress;
            this.Shutdown = shutdown;
            this.WaitCursorManager = waitCursorManager;
            this.OwnerWindowProvider = ownerWindowProvider;
            this.Dispatcher = dispatcher;
        }

        internal IMainWindowServices MainWindowServices { get; }

        internal IShowContextMenu ShowContextMenu { get; }

        internal IStandardDialogs StandardDialogs { get; }

        internal IStartupProgressInformation StartupProgress { get; }

        internal IShutdown Shutdown { get; }

        internal IDSWaitCursorManager WaitCursorManager { get; }

        internal IOwnerWindowProvider OwnerWindowProvider { get; }

        internal IDispatcher Dispatcher { get; }
    }
}

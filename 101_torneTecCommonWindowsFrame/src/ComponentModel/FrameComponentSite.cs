using System;
using System.ComponentModel;
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    /// <summary>
    /// Comfortable components' view on services provided by the frame application.
    /// </summary>
    internal class FrameComponentSite : IFrameComponentSite, IFrameCommandManager
    {
        /// <summary>
        /// Forwarding target for every command call below; this site only adds argument checks in
        /// front of it.
        /// </summary>
        private readonly IFrameCommandManager commander;
        private FrameCommandBindings commands;

        /// <summary>
        /// This constructor is used by <see cref="FrameComponentManager"/> only.
        /// </summary>
        /// <param name="component"></param>
        /// <param name="application"></param>
        /// <param name="commander"></param>
        /// <param name="componentServices"></param>
        internal FrameComponentSite(IFrameComponent component, IApplication application, IFrameCommandManager commander, ComponentServices componentServices)
        {
            // All four dependencies are checked here, so the members below use them without null
            // tests.
            Guard.NotNull(component, nameof(component));
            Guard.NotNull(application, nameof(application));
            Guard.NotNull(commander, nameof(commander));
            Guard.NotNull(componentServices, nameof(componentServices));

            Component = component;
            Application = application;
            this.commander = commander;
            Services = componentServices;
            // Starts with an empty binding set so that TryGetCommandBinding never sees a null
            // collection.
            commands = new FrameCommandBindings();
        }

        #region Events

        /// <summary>
        /// This event is sent to all registered components after all kind of connections 
        /// </summary>
        public event EventHandler<EventArgs> ConnectToOtherComponents;

        /// <summary>
        /// This event is sent to all registered components if their user interface should be created or updated.
        /// </summary>
        public event EventHandler<CreateUserInterfaceEventArgs> CreateUserInterface;

        /// <summary>
        /// Sent when all components are initialized and all user interfaces are created.
        /// </summary>
        public event EventHandler<EventArgs> FinalizeInitialization;

        /// <summary>
        /// This event was sent after the complete startup.
        /// </summary>
        public event EventHandler<EventArgs> StartupCompleted;

        /// <summary>
        /// This event tells all components that the application is running.
        /// </summary>
        public event EventHandler<EventArgs> Running;

        /// <summary>
        /// This event is sent to all registered components if the user wants to shutdown the application.
        /// </summary>
        public event EventHandler<ShutdownEventArgs> ShutdownRequest;

        /// <summary>
        /// This event is sent to all registered components if the final shutdown phase starts.
        /// The components should save their data (e.g. options) at this point.
        /// </summary>
        public event EventHandler<ShutdownEventArgs> StartShutdown;

        /// <summary>
        /// This event is sent to all registered components if the shutdown has been canceled.
        /// </summary>
        public event EventHandler<StoppedShutdownEventArgs> StoppedShutdown;

        /// <summary>
        /// This event means that the components should remove their non-persistent connections
        /// and their non-persistent parts of their user interfaces.
        /// </summary>
        public event EventHandler<EventArgs> RemoveNonPersistentUserInterface;

        /// <summary>
        /// This event means that the components should remove their persistent connections
        /// and their persistent parts of their user interfaces.
        /// </summary>
        public event EventHandler<EventArgs> RemoveUserInterface;

        /// <summary>
        /// This event tells the components to disconnect from other components or services.
        /// </summary>
        public event EventHandler<EventArgs> RemoveComponentConnections;

        /// <summary>
        /// After <see cref="RemoveComponentConnections"/> is sent, this event is sent to all components.
        /// </summary>
        public event EventHandler<EventArgs> Disconnect;

        #endregion

        #region IFrameComponentContext interface members

        /// <summary>
        /// When the command bindings of a component are updated, the frame application 
        /// will adopt the new bindings immediately.
        /// </summary>
        public FrameCommandBindings Commands
        {
            get => commands;
            // Assigning null resets to an empty binding set instead of storing null, keeping the
            // lookup in TryGetCommandBinding null-free.
            set => commands = value ?? new FrameCommandBindings();
        }

        /// <summary>
        /// Returns the frame application.
        /// </summary>
        public IApplication Application { get; }

        /// <summary>
        /// Returns services for the component provided by the framework.
        /// </summary>
        public ComponentServices Services { get; }

        /// <summary>
        /// Gets the component the site is created for.
        /// </summary>
        public IFrameComponent Component { get; }

        /// <summary>
        /// Predefined commands.
        /// </summary>
        public IPredefinedFrameCommands PredefinedCommands => commander.PredefinedCommands;

        /// <summary>
        /// Gets the frame command interface for the specified command id.
        /// Creates it if not already created.
        /// </summary>
        /// <param name="commandId"></param>
        /// <returns>Return a new command object for the specified command id.</returns>
        public IFrameCommand GetCommand(string commandId)
        {
            // Rejects null or empty ids before they reach the shared command manager.
            Guard.NotEmpty(commandId, nameof(commandId));
            return commander.GetCommand(commandId);
        }

        /// <summary>
        /// Show the specified commands on all stripes / active window,view groups / viewsets some commands where hidden on
        /// command => the commands will appear e.g. on toolbars from all viewsets
        /// window   => after yor command was used in settings dialog (e.g: visible if option XYZ is true) you can show only in the current window
        /// </summary>
        /// <param name="commandIds">All commands to be shown</param>
        public void ShowControls(string[] commandIds)
        {
            commander.ShowControls(commandIds);
        }

        /// <summary>
        /// Hide the specified commands
        /// </summary>
        /// <param name="commandIds">All commands to be hidden</param>
        public void HideControls(string[] commandIds)
        {
            commander.HideControls(commandIds);
        }

        #endregion

        #region IApplicationInternal interface members

        /// <summary>
        /// If a component is registered for a specific command, this method returns the command binding.
        /// </summary>
        /// <param name="command"></param>
        internal FrameCommandBinding TryGetCommandBinding(FrameCommand command)
        {
            // Looks up only by CommandID, so two command objects sharing an id resolve to the same
            // binding.
            return commands.TryGetBinding(command.CommandID);
        }

        internal void OnConnectToOtherComponents()
        {
            ConnectToOtherComponents?.Invoke(this, EventArgs.Empty);
        }

        internal void OnCreateUserInterface(CreateUserInterfaceEventArgs createArgs)
        {
            CreateUserInterface?.Invoke(this, createArgs);
        }

        internal void OnFinalizeInitialization()
        {
            FinalizeInitialization?.Invoke(this, EventArgs.Empty);
        }

        internal void OnStartupCompleted()
        {
            StartupCompleted?.Invoke(this, EventArgs.Empty);
        }

        internal void OnRunning()
        {
            Running?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Returns true when no handler is attached, so a component that ignores shutdown never
        /// blocks it.
        /// </summary>
        internal bool OnShutdownRequest(SaveBehavior saveBehavior)
        {
            if (ShutdownRequest != null)
            {
                // One args object is shared by all subscribers, so any handler setting Cancel
                // vetoes the request, and a later handler can clear it again.
                var args = new ShutdownEventArgs(saveBehavior);
                ShutdownRequest(this, args);
                return !args.Cancel;
            }

            return true;
        }

        /// <summary>
        /// Same veto rule as OnShutdownRequest: true means no subscriber left Cancel set.
        /// </summary>
        internal bool OnStartShutdown(SaveBehavior saveBehavior)
        {
            if (StartShutdown != null)
            {
                var args = new ShutdownEventArgs(saveBehavior);
                StartShutdown(this, args);
                return !args.Cancel;
            }

            return true;
        }

        internal void OnStoppedShutdown(StoppedShutdownEventArgs args)
        {
            StoppedShutdown?.Invoke(this, args);
        }

        internal void OnRemoveNonPersistentUserInterface()
        {
            RemoveNonPersistentUserInterface?.Invoke(this, EventArgs.Empty);
        }

        internal void OnRemoveUserInterface()
        {
            RemoveUserInterface?.Invoke(this, EventArgs.Empty);
        }

        internal void OnRemoveComponentConnections()
        {
            RemoveComponentConnections?.Invoke(this, EventArgs.Empty);
        }

        internal void OnDisconnect()
        {
            Disconnect?.Invoke(this, EventArgs.Empty);
        }

        #endregion
    }
}

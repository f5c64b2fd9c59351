/*
 * A component's link to the host: command bindings, the application, typed services and the
 * component itself. Its lifecycle events are named for phases from connecting and building the
 * user interface, through startup and running, to shutdown, removal of the UI and connections, and
 * disconnect.
 */
using System;


namespace torneTec.Common.FrameComponent {
	public interface IFrameComponentSite : IFrameCommandManager {
		FrameCommandBindings Commands { get; set; }

		IApplication Application { get; }

		ComponentServices Services { get; }

		IFrameComponent Component { get; }

		event EventHandler<EventArgs> ConnectToOtherComponents;
		event EventHandler<CreateUserInterfaceEventArgs> CreateUserInterface;
		event EventHandler<EventArgs> FinalizeInitialization;

		event EventHandler<EventArgs> StartupCompleted;
		event EventHandler<EventArgs> Running;

		/// <summary>
		/// ShutdownRequest and StartShutdown carry cancelable arguments with a SaveBehavior.
		/// StoppedShutdown reports why a shutdown stopped.
		/// </summary>
		event EventHandler<ShutdownEventArgs> ShutdownRequest;

		event EventHandler<ShutdownEventArgs> StartShutdown;
		event EventHandler<StoppedShutdownEventArgs> StoppedShutdown;

		event EventHandler<EventArgs> RemoveNonPersistentUserInterface;
		event EventHandler<EventArgs> RemoveUserInterface;

		event EventHandler<EventArgs> RemoveComponentConnections;
		event EventHandler<EventArgs> Disconnect;
	}
}

/*
 * Contract for the host application as seen by components. It exposes version strings, visibility
 * and full-screen state, the main window, shared variables, the command line, document and
 * application command sets, and a bundle of services. Events report visibility and full-screen
 * changes, batches of documents closing, a created startup activity and a received command line.
 */
using System;

using System.Windows.Input;

using torneTec.Common.ProductInformation;
using torneTec.Common.WindowServices;
using torneTec.Common.ExtensibleContextMenus;
using torneTec.Common.OptionsPages;
using torneTec.Common.ProgressWindow;
using torneTec.Common.Automation;
using torneTec.Common.WaitCursor;

namespace torneTec.Common.FrameComponent {
	public interface IApplication {
		string Name { get; }

		string Version { get; }

		string ReleaseName { get; }

		string SpecialBuild { get; }

		bool IsVisible { get; set; }

		bool IsFullScreen { get; set; }

		IMainWindow MainWindow { get; }

		IApplicationVariables ApplicationVariables { get; }

		string[] CommandLineArguments { get; }

		IDocumentCommands DocumentCommands { get; }

		IApplicationCommands ApplicationCommands { get; }

		void AddDocumentWindow(IDocumentWindow window, DocumentWindowSettings? settings = null);

		void AddIcon(string iconId, object image);
				
		void UpdateCommandStates();

		/// <summary>
		/// Returns a bool plus an out message. The SaveBehavior argument selects how unsaved
		/// documents are treated.
		/// </summary>
		bool Quit(SaveBehavior saveChanges, out string message);

		IApplicationServices Services { get; }

		event EventHandler<EventArgs> IsVisibleChanged;
		event EventHandler<EventArgs> IsFullScreenChanged;
		event EventHandler<EventArgs> ClosingMultipleDocuments;
		event EventHandler<EventArgs> ClosedMultipleDocuments;
		event EventHandler<StartupActivityCreatedEventArgs> StartupActivityCreated;
		/// <summary>
		/// Delivers the command line in a CommandLineReceivedEventArgs, whose argument array cannot
		/// be null.
		/// </summary>
		event EventHandler<CommandLineReceivedEventArgs> CommandLineReceived;
	}
}

/*
 * Host side shared by tool and document windows: caption, help id, context menu, optional workbook
 * tab, close and float permissions, state, activation and events.
 */
using System;

namespace torneTec.Common.FrameComponent {
	public interface IWindowSite : IFrameCommandManager, IIconHolder {
		string Caption { get; set; }

		string? HelpID { get; set; }

		IContextMenu ContextMenu { get; }

		IWorkbookTab? WorkbookTab { get; }

		bool CanBeClosed { get; set; }

		bool CanBeFloated { get; set; }

		WindowState WindowState { get; }

		bool IsCovered { get; }

		bool IsActive { get; }

		bool FocusOnActivating { get; set; }

		void Activate();

		event EventHandler<EventArgs> Activated;
		event EventHandler<EventArgs> Deactivating;
		event EventHandler<EventArgs> IsCoveredChanged;
		event EventHandler<EventArgs> Destroying;
		event EventHandler<HelpRequestedEventArgs> HelpRequested;

		/// <summary>
		/// Write-only hooks. GetAutomationContent supplies content. HandleCommand takes a command
		/// id and returns a bool. UpdateCommandState receives an UpdateCommandStateEventArgs and
		/// returns a bool.
		/// </summary>
		Func<object?>? GetAutomationContent { set; }

		IKeyboardContext CreateKeyboardContext(string name);

		Func<string, bool>? HandleCommand { set; }				
		Func<UpdateCommandStateEventArgs, bool>? UpdateCommandState { set; }
	}
}

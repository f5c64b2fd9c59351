using System.Windows.Input;

namespace torneTec.Common.FrameComponent {
	/// <summary>
	/// Application-wide commands; CanExit is meant to be checked before Exit.
	/// </summary>
	public interface IApplicationCommands {		
		bool CanExit();
		
		void Exit();
		
		void ShowKeyboardShortcutsDialog();

		/// <summary>
		/// Check this before calling ShowDisclaimerDialog.
		/// </summary>
		bool HasDisclaimerDialog { get; }

		void ShowDisclaimerDialog();

		// Handles key shortcuts from plugins etc.
		// Returns true if key shortcut was executed, false otherwise.
		bool HandleKey(Key key, ModifierKeys modifiers);
	}
}

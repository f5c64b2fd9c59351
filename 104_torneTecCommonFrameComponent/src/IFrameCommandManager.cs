/*
 * Looks up commands by id with a nullable result, exposes predefined commands, and shows or hides
 * controls by arrays of ids.
 */
namespace torneTec.Common.FrameComponent {
	public interface IFrameCommandManager {
		IFrameCommand? GetCommand(string commandId);

		IPredefinedFrameCommands PredefinedCommands { get; }

		void ShowControls(string[] commandIds);
		void HideControls(string[] commandIds);
	}
}

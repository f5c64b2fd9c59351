/*
 * Appends commands, buttons or captioned submenus; AddSubmenu returns the nested list.
 */
namespace torneTec.Common.FrameComponent {
	public interface IMenuItems {
		void AddCommand(IFrameCommand command, bool beginGroup = false);

		IMenuButton AddButton(string? commandId = null);

		IMenuItems AddSubmenu(string caption, bool beginGroup = false);
	}
}

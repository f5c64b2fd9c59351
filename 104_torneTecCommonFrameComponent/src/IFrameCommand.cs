/*
 * A command fixed by its CommandID, whose captions, help id, category, checkability and visibility
 * can change later.
 */
namespace torneTec.Common.FrameComponent {
	public interface IFrameCommand : IIconHolder {
		string CommandID { get; }

		string? Caption { get; set; }

		string? Description { get; set; }

		string? Tooltip { get; set; }

		string? HelpID { get; set; }

		string? Category { get; set; }

		bool IsCheckable { get; set; }

		bool Visible { get; set; }
	}
}

using System;

namespace torneTec.Common.FrameComponent {
	/// <summary>
	/// Represents a control in a context menu or the Quick Access Toolbar.
	/// </summary>
	public interface IMenuItem: IIconHolder {
		/// <summary>
		/// Shared members of the command controls shown in menus.
		/// </summary>
		string CommandID { get; }

		string? Caption { get; set; }

		string? Description { get; set; }

		string? Tooltip { get; set; }

		string? HelpID { get; set; }

		/// <summary>
		/// Names an icon registered with IApplication.AddIcon.
		/// </summary>
		string? IconID { get; set; }

		string? Category { get; set; }

		bool BeginGroup { get; set; }

		bool Visible { get; set; }

		event EventHandler<UpdateCommandStateEventArgs> UpdateCommandState;
	}
}

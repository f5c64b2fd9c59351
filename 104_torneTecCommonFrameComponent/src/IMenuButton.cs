using System;

namespace torneTec.Common.FrameComponent {
	/// <summary>
	/// Represents a push button in a context menu or Quick Access Toolbar.
	/// </summary>
	public interface IMenuButton : IMenuItem, IIconHolder {
		/// <summary>
		/// Executed is raised when the button is pushed.
		/// </summary>
		bool IsCheckable { get; set; }

		bool IsDefaultItem { get; set; }

		event EventHandler<EventArgs> Executed;
	}
}

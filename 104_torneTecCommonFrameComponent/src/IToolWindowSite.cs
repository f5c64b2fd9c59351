/*
 * Host side of a tool window: docking and auto-hide permissions, closed and concealed state, and a
 * change event for IsClosed.
 */
using System;

namespace torneTec.Common.FrameComponent {
	public interface IToolWindowSite : IWindowSite, IFrameCommandManager, IIconHolder {			
		bool CanBeDocked { get; set; }
		bool CanBeAutoHidden { get; set; }
		bool CanBeDockedAsDocument { get; set; }

		bool IsClosed { get; set; }

		bool IsConcealed { get; set; }

		IToolWindow Window { get; }

		event EventHandler<EventArgs> IsClosedChanged;
	}
}

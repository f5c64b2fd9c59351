/*
 * Names the ribbon tab just selected, for IRibbon.TabSelected. The id must not be null.
 */
using System;

namespace torneTec.Common.FrameComponent {
	public class RibbonTabEventArgs : EventArgs {
		public string SelectedTabID { get; }
		
		public RibbonTabEventArgs(string selectedTabId) {
			SelectedTabID = selectedTabId ?? throw new ArgumentNullException(nameof(selectedTabId));
		}
	}
}

/*
 * Ribbon control. Tabs and groups are shown or hidden in batches by id with per-id visibility
 * checks, and contextual tab sets one at a time. Tab selection is settable and also reported by
 * TabSelected.
 */
using System;

namespace torneTec.Common.FrameComponent {
	public interface IRibbon {
		bool Exists { get; }

		string? SelectedTabID { get; set; }

		void ShowTabs(string[] tabIds);
		void HideTabs(string[] tabIds);

		bool IsTabVisible(string tabId);

		void ShowGroups(string[] groupIds);
		void HideGroups(string[] groupIds);

		bool IsGroupVisible(string groupId);

		void ShowContextualTabSet(string tabSetId);
		void HideContextualTabSet(string tabSetId);

		bool IsContextualTabSetVisible(string tabSetId);

		void ActivateBackstageTab(string tabId);

		event EventHandler<RibbonTabEventArgs> TabSelected;
	}
}

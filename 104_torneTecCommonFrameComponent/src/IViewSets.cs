using System;
using System.Collections.Generic;

namespace torneTec.Common.FrameComponent {
	/// <summary>
	/// The view sets of the main window, in list order.
	/// </summary>
	public interface IViewSets : IReadOnlyList<IViewSet> {
		/// <summary>
		/// Gets or sets the active view set.
		/// When the value is null, no view set is active.
		/// </summary>
		IViewSet? ActiveViewSet { get; internal set; }

		/// <summary>
		/// Returns null for an unknown id.
		/// </summary>
		IViewSet? GetViewSet(string viewSetId);

		bool TryGetViewSet(string viewSetId, out IViewSet? viewSet);

		/// <summary>
		/// Raised for each state change listed in ViewSetStateChangeReason.
		/// </summary>
		event EventHandler<ActiveViewSetChangedEventArgs> ActiveViewSetStateChange;
	}
}

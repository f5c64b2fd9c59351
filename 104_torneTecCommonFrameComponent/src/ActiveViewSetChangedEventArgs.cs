/*
 * Carries the view set whose state changed and the reason for the change, for the
 * ActiveViewSetStateChange event. A null view set is rejected.
 */
using System;

namespace torneTec.Common.FrameComponent {
	public class ActiveViewSetChangedEventArgs : EventArgs {
		public IViewSet ActiveViewSet { get; }

		public ViewSetStateChangeReason StateChangeReason { get; }

		public ActiveViewSetChangedEventArgs(IViewSet activeViewSet, ViewSetStateChangeReason stateChangeReason) {
			ActiveViewSet = activeViewSet ?? throw new ArgumentNullException(nameof(activeViewSet));
			StateChangeReason = stateChangeReason;
		}
	}
}

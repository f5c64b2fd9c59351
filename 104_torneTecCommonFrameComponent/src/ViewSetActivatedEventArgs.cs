/*
 * Names the activated view set. The parameter is nullable, but a null value throws.
 */
using System;

namespace torneTec.Common.FrameComponent {
	public class ViewSetActivatedEventArgs : EventArgs {
		public IViewSet ViewSet { get; }

		public ViewSetActivatedEventArgs(IViewSet? activatedViewSet) {
			ViewSet = activatedViewSet ?? throw new ArgumentNullException(nameof(activatedViewSet));
		}
	}
}

/*
 * Cancelable shutdown notice, not canceled initially, carrying the requested SaveBehavior.
 */
namespace torneTec.Common.FrameComponent {
	public class ShutdownEventArgs : System.ComponentModel.CancelEventArgs {
		public SaveBehavior SaveBehavior { get; }

		public ShutdownEventArgs(SaveBehavior saveBehavior)
			: base(false) {
			SaveBehavior = saveBehavior;
		}
	}
}

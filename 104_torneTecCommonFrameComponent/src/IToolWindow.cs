/*
 * Tool window that receives its IToolWindowSite through SetSite.
 */
namespace torneTec.Common.FrameComponent {
	public interface IToolWindow : IWindow {
		void SetSite(IToolWindowSite site);
	}
}

/*
 * A pluggable component; the host passes it its IFrameComponentSite through SetSite.
 */
namespace torneTec.Common.FrameComponent {
	public interface IFrameComponent {
		void SetSite(IFrameComponentSite site);
	}
}

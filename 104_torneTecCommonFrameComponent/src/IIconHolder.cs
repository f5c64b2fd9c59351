/*
 * Anything that accepts icons as untyped image objects.
 */
namespace torneTec.Common.FrameComponent {
	public interface IIconHolder {
		void AddIcon(object image);
	}
}

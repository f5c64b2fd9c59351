/*
 * Accepts paths of extension files to add to the user interface.
 */
namespace torneTec.Common.FrameComponent {
	public interface ICustomUI {
		void AddExtensionsFile(string path);
	}
}

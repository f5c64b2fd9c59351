/*
 * Maps a window to a facade object, or to null.
 */
namespace torneTec.Common.FrameComponent {
	public interface IWindowService {
		object? GetWindowFacade(IWindow window);
	}
}

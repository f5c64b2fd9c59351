/*
 * Any hosted window: a content object, its own command bindings and a keyboard context.
 */
namespace torneTec.Common.FrameComponent {
	public interface IWindow {
		object WindowContent { get; }

		FrameCommandBindings Commands { get; }

		IKeyboardContext KeyboardContext { get; }
	}
}

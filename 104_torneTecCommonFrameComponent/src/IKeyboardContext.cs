/*
 * Keyboard context that can create named child contexts, which form a tree.
 */
namespace torneTec.Common.FrameComponent {
    public interface IKeyboardContext {
		IKeyboardContext CreateChild(string name);
    }
}

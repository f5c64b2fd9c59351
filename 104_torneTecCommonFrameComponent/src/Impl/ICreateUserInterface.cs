/*
 * Implementation behind CreateUserInterfaceEventArgs, which forwards each call here one to one. It
 * creates document types and command-bound controls, and registers windows, backstage pages, and
 * peek, header and popup controls.
 */
namespace torneTec.Common.FrameComponent.Impl
{
	public interface ICreateUserInterface {
		IDocumentType CreateDocumentType(string documentTypeId);

		void AddToolWindow(string windowId, IToolWindow window);

		void AddRibbonBackstageWindow(string tabId, IBackstageWindow window);

		void AddNavigationBarPeekControl(string viewSetId, INavigationBarPeekControl control, int width, int height);

		void AddPageHeaderItemControl(System.Windows.FrameworkElement control, int width, string? helpId = null, int height = 0);

		void AddPopupButtonControl(string commandId, IPopupButtonControl control);

		IMenuExpander CreateMenuExpander(string commandId);

		IEditBox CreateEditBox(string commandId);

		IComboBox CreateComboBox(string commandId);
	}
}

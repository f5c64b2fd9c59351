/*
 * Passed to CreateUserInterface handlers, it forwards every call unchanged to an
 * Impl.ICreateUserInterface. Components use it to register tool windows, backstage pages, peek,
 * header and popup controls, and to create document types and command-bound controls. This class
 * adds no argument checks of its own.
 */
using System;

namespace torneTec.Common.FrameComponent {
	public class CreateUserInterfaceEventArgs : EventArgs {
		private readonly Impl.ICreateUserInterface impl;

		public CreateUserInterfaceEventArgs(Impl.ICreateUserInterface impl) {
			this.impl = impl ?? throw new ArgumentNullException(nameof(impl));
		}

		public void AddToolWindow(string windowId, IToolWindow window) {
			impl.AddToolWindow(windowId, window);
		}

		public IDocumentType CreateDocumentType(string documentTypeId) {
			return impl.CreateDocumentType(documentTypeId);
		}
		
		public void AddRibbonBackstageWindow(string tabId, IBackstageWindow window) {
			impl.AddRibbonBackstageWindow(tabId, window);
		}

		public void AddNavigationBarPeekControl(string viewSetId, INavigationBarPeekControl control, int width, int height) {
			impl.AddNavigationBarPeekControl(viewSetId, control, width, height);
		}

		/// <summary>
		/// helpId and height default to null and 0 here and are passed on as given.
		/// </summary>
		public void AddPageHeaderItemControl(System.Windows.FrameworkElement control, int width, string? helpId = null, int height = 0) {
			impl.AddPageHeaderItemControl(control, width, helpId, height);
		}

		public void AddPopupButtonControl(string commandId, IPopupButtonControl control) {
			impl.AddPopupButtonControl(commandId, control);
		}

		/// <summary>
		/// Each Create method returns the object the implementation builds. Callers then attach
		/// handlers to it, such as the expander's Opening event.
		/// </summary>
		public IMenuExpander CreateMenuExpander(string commandId) {
			return impl.CreateMenuExpander(commandId);
		}

		public IEditBox CreateEditBox(string commandId) {
			return impl.CreateEditBox(commandId);
		}

		public IComboBox CreateComboBox(string commandId) {
			return impl.CreateComboBox(commandId);
		}
	}
}

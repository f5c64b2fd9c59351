/*
 * Groups the host services that components reach through IApplication.Services. These are two
 * product version records, the extensible context menu service, the wait cursor manager, the owner
 * window provider, the options page request and the automation flag.
 */
using torneTec.Common.ProductInformation;
using torneTec.Common.WindowServices;
using torneTec.Common.ExtensibleContextMenus;
using torneTec.Common.OptionsPages;
using torneTec.Common.ProgressWindow;
using torneTec.Common.Automation;
using torneTec.Common.WaitCursor;

namespace torneTec.Common.FrameComponent {
	public interface IApplicationServices {
		IProductVersion ApplicationVersion { get; }
		IProductVersion ProductVersion { get; }

		IExtensibleContextMenuService ContextMenuService { get; }

		IDSWaitCursorManager WaitCursorManager { get; }

		IOwnerWindowProvider OwnerWindowProvider { get; }

		IOptionsPageRequest OptionsPageRequest { get; }

		IAutomationFlag AutomationFlag { get; }
	}
}

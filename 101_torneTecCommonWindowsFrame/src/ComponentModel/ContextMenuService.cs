namespace torneTec.Common.Windows.Frame.ComponentModel
{
	using System.Collections.Generic;
	using System.Windows;
	using torneTec.Common.ExtensibleContextMenus;
	using torneTec.Common.Windows.Frame.Utilities;

	/// <summary>
	/// This class provides services to create context menus.
	/// </summary>
	public class ContextMenuService : IExtensibleContextMenuService, IContextMenuSupport, IShowContextMenu
	{
		/// <summary>
		/// A single empty group name means "no grouping". The same shared array is returned for
		/// every unknown key.
		/// </summary>
		private static readonly string[] DefaultItemGroups = new string[] { string.Empty };
		private readonly IFrameCommandRegistry commandRegistry;
		private readonly IShowContextMenu showMenu;
		/// <summary>
		/// Configurations may repeat a key; lookups use list order.
		/// </summary>
		private readonly List<ContextMenuConfiguration> menuConfigurations = new List<ContextMenuConfiguration>();

		/// <summary>
		/// Initializes a new instance of the <see cref="ContextMenuService"/> class.
		/// </summary>
		/// <param name="commandRegistry">The command registry.</param>
		/// <param name="showMenu">Provides means to show context menus.</param>
		internal ContextMenuService(IFrameCommandRegistry commandRegistry, IShowContextMenu showMenu)
		{
			Guard.NotNull(commandRegistry, nameof(commandRegistry));
			Guard.NotNull(showMenu, nameof(showMenu));

			this.commandRegistry = commandRegistry;
			this.showMenu = showMenu;
		}

		/// <summary>
		/// The Context Menu Service MenuInitialized event emits the context menu model object
		/// to interested observers
		/// </summary>
		public event MenuInitializedEventHandler? MenuInitialized;

		/// <summary>
		/// Use this property to populate the context menu on demand. This property is set
		/// shortly before the context menu opens and cleared immediately after that. Therefore
		/// it may happen that multiple components try to populate the context menu. In order
		/// to prevent that, the menu context contains a property which identifies the context
		/// menu which is currently opening. Components can register for the MenuInitialized
		/// event and should query that property to check whether they are supposed to populate
		/// the context menu.
		/// </summary>
		public IExtensibleMenuContext? PendingMenuContext
		{
			get
			{
				return PendingMenu?.Context;
			}
		}

		/// <summary>
		/// Gets or sets the context menu data model which is used to populate the context menu
		/// on demand. This property is set shortly before the context menu opens and cleared
		/// immediately after that. Therefore it may happen that multiple components try to
		/// populate the context menu. In order to prevent that, the menu context contains a
		/// property which identifies the context menu which is currently opening. Components
		/// can register for the MenuInitialized event and should query that property to check
		/// whether they are supposed to populate the context menu.
		/// </summary>
		public IExtensibleMenu? PendingMenu
		{
			get
			{
				// Pending state lives in the showMenu object, so it is shared with every user of
				// that object.
				return showMenu.PendingMenu;
			}

			set
			{
				showMenu.PendingMenu = value;
			}
		}

		/// <summary>
		/// Gets the item groups which have been configured for the desired menu key.
		/// </summary>
		/// <param name="menuKey">
		/// The key whoch identifies the context menu for which the item groups shall be retrieved.
		/// </param>
		/// <returns>
		/// Returns a list of item groups.
		/// </returns>
		public string[] GetItemGroups(string menuKey)
		{
			// A null or empty key skips the lookup and gets the default groups.
			if (!string.IsNullOrEmpty(menuKey))
			{
				// Find returns the first match, which is why the earliest configuration for a key
				// wins.
				var menuConfig = menuConfigurations.Find(cfg => cfg?.MenuKey == menuKey);
				if (menuConfig != null)
				{
					return menuConfig.ItemGroups;
				}
			}

			return DefaultItemGroups;
		}

		/// <summary>
		/// Initialize the menu. This method is called internally by the WPF context menu
		/// control. The method causes the MenuInitialized emits the menu model.
		/// </summary>
		/// <param name="contextMenu">The context menu model.</param>
		public void InitializeMenu(IExtensibleMenu contextMenu)
		{
			// Menus without a context are not announced, so MenuInitialized handlers always
			// receive a menu with a context.
			if (contextMenu?.Context != null)
			{
				MenuInitialized?.Invoke(contextMenu);
			}
		}

		/// <summary>
		/// Creates a new context menu object.
		/// </summary>
		/// <returns>
		/// A new context menu object.
		/// </returns>
		public IExtensibleMenu CreateMenu()
		{
			// Menus created here have no window, so showing them without an owner gives no
			// fallback element.
			return new ContextMenuModel(this, commandRegistry);
		}

		/// <summary>
		/// Clears the pending menu context.
		/// </summary>
		public void ClearPendingMenuContext()
		{
			// Clears the pending menu and, with it, PendingMenuContext.
			PendingMenu = null;
		}

		/// <summary>
		/// Adds a new bitmap to the context menu service bitmap registry.
		/// </summary>
		/// <param name="bitmap">The bitmap.</param>
		/// <returns>A unique identifier for the bitmap.</returns>
		public string AddBitmap(object bitmap)
		{
			Guard.NotNull(bitmap, nameof(bitmap));
			// Bitmap identifiers come from the command registry, so they share its namespace with
			// command bitmaps.
			return commandRegistry.RegisterBitmap(bitmap);
		}

		/// <summary>
		/// Shows a context menu.
		/// </summary>
		/// <param name="menu">The context menu.</param>
		/// <param name="owner">The menu owner.</param>
		/// <param name="xPos">Horizontal coordinate of the menu position.</param>
		/// <param name="yPos">Vertical coordinate of the menu position.</param>
		public void ShowMenu(IExtensibleMenu menu, UIElement owner, int xPos, int yPos)
		{
			// Arguments are passed through unchanged, including the -1, -1 "no position" pair.
			showMenu.ShowMenu(menu, owner, xPos, yPos);
		}

		/// <summary>
		/// Attaches a context menu to a UI element.
		/// </summary>
		/// <param name="element">The UI element.</param>
		/// <param name="menu">The context menu.</param>
		public void AttachContextMenu(UIElement element, IExtensibleMenu menu)
		{
			showMenu.AttachContextMenu(element, menu);
		}

		/// <summary>
		/// Detaches a context menu from a UI element.
		/// </summary>
		/// <param name="element">The UI element.</param>
		/// <param name="menu">The context menu.</param>
		public void DetachContextMenu(UIElement element, IExtensibleMenu menu)
		{
			showMenu.DetachContextMenu(element, menu);
		}

		/// <summary>
		/// Adds a new context menu configuration. When multiple configurations exist for the
		/// same context menu key the first configuration wins.
		/// </summary>
		/// <param name="menuKey">The context menu key.</param>
		/// <returns>
		/// The new context menu configuration.
		/// </returns>
		internal ContextMenuConfiguration AddMenuConfiguration(string menuKey)
		{
			// Duplicates are accepted, but GetItemGroups never returns a later configuration for
			// the same key.
			Guard.NotEmpty(menuKey, nameof(menuKey));
			var menuConfig = new ContextMenuConfiguration(menuKey);
			menuConfigurations.Add(menuConfig);
			return menuConfig;
		}
	}
}

/*
 * Represents one context menu that owns its item collection and passes initialization and display
 * to a menu support object. The first Show triggers initialization, then a WPF element is found to
 * own the popup. OnMenuOpening and OnMenuClosed turn opening and closing into the public events,
 * and Opening handlers may cancel. Destroy drops all subscribers and items.
 */
namespace torneTec.Common.Windows.Frame.ComponentModel
{
	using System;
	using System.Collections.Generic;
	using System.Windows;
	using System.Windows.Forms;
	using System.Windows.Interop;
	using torneTec.Common.ExtensibleContextMenus;
	using torneTec.Common.FrameComponent;
	using torneTec.Common.Interop.Win32Native;
	using torneTec.Common.Windows.Frame.Utilities;
	using torneTec.Common.Windows.Frame.ViewModels;

	/// <summary>
	/// This class represents a context menu.
	/// </summary>
	internal class ContextMenuModel : IContextMenu, IExtensibleMenu
	{
		private readonly ContextMenuItemsCollection menuItems;
		private readonly IContextMenuSupport menuSupport;
		private readonly WindowViewModel? window;
		/// <summary>
		/// Set on the first Show, so menuSupport.InitializeMenu runs once per model, right before
		/// the first display.
		/// </summary>
		private bool isInitialized;

		/// <summary>
		/// Initializes a new instance of the <see cref="ContextMenuModel"/> class.
		/// </summary>
		/// <param name="menuSupport">
		/// The object which provides menu support at application level.
		/// </param>
		/// <param name="commandRegistry">
		/// The command registry to use.
		/// </param>
		internal ContextMenuModel(IContextMenuSupport menuSupport, IFrameCommandRegistry commandRegistry)
		{
			Guard.NotNull(menuSupport, nameof(menuSupport));
			Guard.NotNull(commandRegistry, nameof(commandRegistry));

			this.menuSupport = menuSupport;
			// Without a window, IContextMenu.Window is null and Show has no root element to fall
			// back to.
			this.window = null;
			menuItems = new ContextMenuItemsCollection(menuSupport, commandRegistry);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ContextMenuModel"/> class.
		/// </summary>
		/// <param name="window">
		/// The window view model.
		/// </param>
		/// <param name="commandRegistry">
		/// The command registry to use.
		/// </param>
		internal ContextMenuModel(WindowViewModel window, IFrameCommandRegistry commandRegistry)
		{
			Guard.NotNull(window, nameof(window));
			Guard.NotNull(commandRegistry, nameof(commandRegistry));

			this.window = window;
			this.menuSupport = window.MenuSupport;
			menuItems = new ContextMenuItemsCollection(menuSupport, commandRegistry);
		}

		public event MenuOpeningEventHandler? MenuOpening;

		public event MenuClosedEventHandler? MenuClosed;

		public event EventHandler<ContextMenuOpeningEventArgs>? Opening;

		public IReadOnlyList<ContextMenuItemViewModel> Items
		{
			get
			{
				return menuItems.GetItems(true);
			}
		}

		IMenuItems IContextMenu.Items
		{
			get
			{
				return menuItems;
			}
		}

		IWindow? IContextMenu.Window
		{
			get
			{
				return window?.Window;
			}
		}

		public IExtensibleMenuContext? Context
		{
			set
			{
				// The item key is taken from the context, so assigning null clears both.
				menuItems.MenuContext = value;
				menuItems.Key = value?.MenuKey;
			}

			get
			{
				return menuItems.MenuContext;
			}
		}

		IExtensibleMenuItems IExtensibleMenu.Items
		{
			get
			{
				return menuItems;
			}
		}

		public void ClearItems()
		{
			menuItems.Clear();
		}

		public void Show()
		{
			// Both coordinates are -1; OnMenuOpening passes that pair to Opening handlers as the
			// third argument of the event args.
			Show(null, -1, -1);
		}

		public void Show(int x, int y)
		{
			Show(null, x, y);
		}

		public void Show(object? owner, int xPos, int yPos)
		{
			if (!isInitialized)
			{
				isInitialized = true;
				menuSupport.InitializeMenu(this);
			}

			// A UIElement owner is used as is. For a Windows Forms control, the native parent
			// chain is walked until a window hosts a WPF root visual that is a UIElement.
			// Otherwise the window's root element is used, which leaves null for a menu made
			// without a window.
			UIElement? ownerElement = owner as UIElement;
			if (ownerElement == null)
			{
				if (owner is Control control)
				{
					for (var handle = control.Handle; handle != System.IntPtr.Zero; handle = User32.GetParent(handle))
					{
						ownerElement = HwndSource.FromHwnd(handle)?.RootVisual as UIElement;
						if (ownerElement != null)
						{
							break;
						}
					}
				}
			}

			if (ownerElement == null)
			{
				ownerElement = window?.RootElement;
			}

			menuSupport.ShowMenu(this, ownerElement, xPos, yPos);
		}

		internal void Destroy()
		{
			// isInitialized stays set, so a later Show does not run initialization again.
			Opening = null;
			MenuOpening = null;
			MenuClosed = null;
			menuItems.Clear();
		}

		internal bool OnMenuOpening(int xPos, int yPos)
		{
			var cancel = false;
			// Opening handlers decide first, and their result seeds the ref flag that MenuOpening
			// handlers may set or reset. For example, if an Opening handler sets Cancel and no
			// MenuOpening handler changes it, false is returned.
			if (Opening != null)
			{
				var args = new ContextMenuOpeningEventArgs(xPos, yPos, xPos == -1 && yPos == -1);
				Opening(this, args);
				if (args.Cancel)
				{
					cancel = true;
				}
			}

			MenuOpening?.Invoke(this, ref cancel);
			return !cancel;
		}

		internal void OnMenuClosed()
		{
			MenuClosed?.Invoke(this);
		}
	}
}

/*
 * Shows and attaches context menus backed by ContextMenuModel instances. ShowMenu opens a themed
 * DevExpress PopupMenu, either at a point or centered on its owner. AttachContextMenu wires a WPF
 * ContextMenu to an element, or a WinForms strip to a hosted WinForms control, and
 * DetachContextMenu undoes the WPF wiring. The popup path and the attached WPF path both ask the
 * model's OnMenuOpening first; a false result makes them call OnMenuClosed at once instead of
 * showing anything. PendingMenu is shared state that holds the model from its OnMenuOpening call
 * until OnMenuClosed runs.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;

using torneTec.Common.ExtensibleContextMenus;
using torneTec.Common.Windows.Frame.ComponentModel; 
using torneTec.Common.Windows.Frame.Utilities;


namespace torneTec.Common.Windows.Frame.Views
{
  /// <summary>
  /// Service for showing context menus and dropdown buttons.
  /// </summary>
  [SuppressMessage(category: "SonarLint", checkId: "S101:ClassNameCheck", Justification = "Name must be non accessible from outside")]
  class ShowContextMenuService : IShowContextMenu
  {
    /// <summary>
    /// Holds the model whose menu is opening or open; it is set to null every time this service
    /// calls that model's OnMenuClosed.
    /// </summary>
    public IExtensibleMenu PendingMenu { get; set; }

    /// <summary>
    /// Shows the specified context menu.
    /// </summary>
    public void ShowMenu(IExtensibleMenu menu, UIElement menuOwner, int xPos, int yPos)
    {
      // Check parameters
      ContextMenuModel contextMenu = menu as ContextMenuModel;
      // Only a ContextMenuModel can be shown; any other IExtensibleMenu, or null, casts to null
      // and trips this guard.
      Guard.ThrowInvalidArgumentIf(contextMenu == null, "menu");

      // Without an owner, the application's main window becomes the placement target; if there is
      // no application or no main window, nothing is shown.
      if (menuOwner == null)
      {
        menuOwner = Application.Current?.MainWindow;
      }

      // In these early returns, and in the missing-style return below, the model is never
      // consulted, so neither OnMenuOpening nor OnMenuClosed runs for it.
      if (menuOwner == null)
      {
        Log.Warning("Cannot show context menu: no owner of context menu found");
        return;
      }

      if (!menuOwner.IsVisible)
      {
        Log.Warning("Cannot show context menu: owner is invisible");
        return;
      }

      Style style = Application.Current?.TryFindResource("ContextMenuStyle") as Style;
      if (style == null)
      {
        Log.Error("Cannot get context menu style");
        return;
      }

      // PendingMenu is set before OnMenuOpening runs, so it already names this model during that
      // call; a false result vetoes the menu and completes the open/close pair immediately.
      PendingMenu = contextMenu;
      if (!contextMenu.OnMenuOpening(xPos, yPos))
      {
        contextMenu.OnMenuClosed();
        PendingMenu = null;
        return;
      }

      // The model becomes the DataContext, which OnContextMenuClosed later reads back to find it.
      PopupMenu popupMenu = new PopupMenu
      {
        PlacementTarget = menuOwner,
        DataContext = menu,
        Style = style
      };
      ThemeManager.SetThemeName(popupMenu, ApplicationThemeHelper.ApplicationThemeName);

      // Both coordinates must be -1 to center the menu on its owner, so (-1, 200) still takes the
      // absolute branch. Absolute positions arrive in device pixels and are converted to
      // device-independent units before being used as offsets.
      if (xPos == -1 && yPos == -1)
      {
        popupMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Center;
      }
      else
      {
        popupMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Absolute;

        Point position = new Point(xPos, yPos);
        Coordinates.TransformFromDevice(ref position);
        popupMenu.HorizontalOffset = position.X;
        popupMenu.VerticalOffset = position.Y;
      }

      // The handler is attached before the popup opens so that its close is reported back to the
      // model.
      popupMenu.Closed += OnContextMenuClosed;
      popupMenu.IsOpen = true;
    }

    /// <summary>
    /// Attaches a context menu to a UI element.
    /// </summary>
    public void AttachContextMenu(UIElement element, IExtensibleMenu menu)
    {
      Guard.NotNull(element, "element");
      Guard.NotNull(menu, "menu");

      // Hosted window forms controls require a special ContextMenuStrip
      if (element is FrameFormsHost host)
      {
        // Only a host that has a child gets the strip; an empty host is left without a menu.
        System.Windows.Forms.Control control = host.Child;
        if (control != null)
        {
          control.ContextMenuStrip = new HostedContextMenuStrip(menu);
        }
      }
      // The other framework elements use the normal WPF approach with ContextMenu
      else
      {
        Style style = Application.Current?.TryFindResource("ContextMenuStyleWindows") as Style;
        if (style == null)
        {
          Log.Error("Cannot get context menu style");
          return;
        }

        // The model is again stored as DataContext; the opening and closing handlers find it there
        // through the element's attached ContextMenu.
        ContextMenu contextMenu = new ContextMenu
        {
          PlacementTarget = element,
          DataContext = menu,
          Style = style
        };

        System.Windows.Controls.ContextMenuService.SetContextMenu(element, contextMenu);
        System.Windows.Controls.ContextMenuService.AddContextMenuOpeningHandler(element, OnAttachedContextMenuOpening);
        System.Windows.Controls.ContextMenuService.AddContextMenuClosingHandler(element, OnAttachedContextMenuClosing);
      }
    }

    /// <summary>
    /// Detaches a context menu from a UI element.
    /// </summary>
    public void DetachContextMenu(UIElement element, IExtensibleMenu menu)
    {
      Guard.NotNull(element, "element");
      Guard.NotNull(menu, "menu");

      if (element is FrameFormsHost)
      {
        return;
      }

      // All other framework elements are attached using the normal WPF approach with a ContextMenu
      ContextMenu contextMenu = System.Windows.Controls.ContextMenuService.GetContextMenu(element);

      // DataContext is compared by reference, so a menu that belongs to a different model is left
      // attached.
      if (contextMenu?.DataContext == menu)
      {
        System.Windows.Controls.ContextMenuService.RemoveContextMenuOpeningHandler(element, OnAttachedContextMenuOpening);
        System.Windows.Controls.ContextMenuService.RemoveContextMenuClosingHandler(element, OnAttachedContextMenuClosing);
        System.Windows.Controls.ContextMenuService.SetContextMenu(element, null);
        
        DetachMenu(contextMenu);
      }
    }

    private void DetachMenu(PopupMenu menu)
    {
      menu.PlacementTarget = null;
      menu.DataContext = null;

      menu.Closed -= OnContextMenuClosed;
    }

    private void DetachMenu(ContextMenu menu)
    {
      menu.PlacementTarget = null;
      menu.DataContext = null;

      menu.Closed -= OnContextMenuClosed;
    }

    /// <summary>
    /// Handles the close of a popup opened by ShowMenu. The model is read from DataContext before
    /// DetachMenu clears it, and only then is it told the menu closed; a popup without a model as
    /// DataContext is ignored.
    /// </summary>
    private void OnContextMenuClosed(object sender, EventArgs eventArgs)
    {
      PopupMenu menu = sender as PopupMenu;
      ContextMenuModel contextMenu = menu?.DataContext as ContextMenuModel;

      if (contextMenu != null)
      {
        DetachMenu(menu);

        contextMenu.OnMenuClosed();

        PendingMenu = null;
      }
    }

    /// <summary>
    /// Runs each time WPF is about to open an attached menu. The model is asked first, and only on
    /// approval are its current Items bound as the menu's items, so the list is refreshed on every
    /// opening. Marking the event handled on a veto keeps WPF from opening the menu. Cursor
    /// positions are truncated to whole numbers, e.g. 12.7 becomes 12.
    /// </summary>
    private void OnAttachedContextMenuOpening(object sender, ContextMenuEventArgs eventArgs)
    {
      UIElement element = sender as UIElement;
      if (element != null)
      {
        ContextMenu menu = System.Windows.Controls.ContextMenuService.GetContextMenu(element);
        ContextMenuModel contextMenu = menu?.DataContext as ContextMenuModel;

        if (contextMenu != null)
        {
          PendingMenu = contextMenu;
          if (contextMenu.OnMenuOpening((int)eventArgs.CursorLeft, (int)eventArgs.CursorTop))
          {
            menu.ItemsSource = contextMenu.Items;
          }
          else
          {
            eventArgs.Handled = true;

            contextMenu.OnMenuClosed();
            PendingMenu = null;
          }
        }
      }
    }

    /// <summary>
    /// Reports the close of an attached WPF menu to its model; the menu stays attached for later
    /// openings.
    /// </summary>
    private void OnAttachedContextMenuClosing(object sender, ContextMenuEventArgs eventArgs)
    {
      UIElement element = sender as UIElement;
      if (element != null)
      {
        ContextMenu menu = System.Windows.Controls.ContextMenuService.GetContextMenu(element);
        ContextMenuModel contextMenu = menu?.DataContext as ContextMenuModel;
        if (contextMenu != null)
        {
          contextMenu.OnMenuClosed();
          PendingMenu = null;
        }
      }
    }

    /// <summary>
    /// WinForms context menu strip that is used for hosted WinForms controls.
    /// </summary>
    [SuppressMessage(category: "SonarLint", checkId: "S3246:TemplateTypeParameterCanBeMadeMoreSpecific")]
    class HostedContextMenuStrip : System.Windows.Forms.ContextMenuStrip
    {
      readonly IExtensibleMenu menu;

      internal HostedContextMenuStrip(IExtensibleMenu menu)
      {
        this.menu = menu;
      }

      /// <summary>
      /// The strip never shows its own items: it cancels its own opening and instead calls the
      /// menu's Show with the source control's window handle, or a zero handle when there is no
      /// source control, plus the strip's location.
      /// </summary>
      protected override void OnOpening(CancelEventArgs e)
      {
        e.Cancel = true;
        menu.Show(SourceControl?.Handle ?? IntPtr.Zero, Location.X, Location.Y);
      }
    }
  }
}

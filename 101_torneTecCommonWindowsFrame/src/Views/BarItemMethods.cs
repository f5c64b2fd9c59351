/*
 * Builds DevExpress bar items for context menus from menu item view models. CreateMenuItem
 * dispatches on the view model's Type to a button, check item, submenu or separator. The
 * command-id overload first resolves a FrameCommand from the registry and wraps it in a button
 * view model. Submenus fill their item collection by calling CreateMenuItem on each child. Both
 * button kinds get their help id attached through ContextHelpBehavior, so context help can resolve
 * it from the item.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Bars;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Common.Windows.Frame.ViewModels;

namespace torneTec.Common.Windows.Frame.Views
{
    internal static class BarItemMethods
    {
        /// <summary>
        /// Returns null for a null or invisible view model, and for any Type other than Button,
        /// SubMenu or Separator. The Type must match the runtime class, because the casts below
        /// throw InvalidCastException otherwise.
        /// </summary>
        internal static BarItem? CreateMenuItem(ContextMenuItemViewModel viewModel)
        {
            if (viewModel != null && viewModel.Visible)
            {
                switch (viewModel.Type)
                {
                    case ControlType.Button:
                        return CreateMenuButton((ContextMenuButtonViewModel)viewModel);

                    case ControlType.SubMenu:
                        return CreateSubMenu((ContextSubMenuViewModel)viewModel);

                    case ControlType.Separator:
                        return new BarItemSeparator();
                }
            }
            return null;
        }

        internal static BarButtonItem? CreateMenuButton(string commandId, IFrameCommandRegistry commandRegistry)
        {
            Guard.NotNull(commandRegistry, nameof(commandRegistry));

            // An unknown command id gives null rather than an empty button, so callers get null
            // and add nothing.
            FrameCommand? command = commandRegistry.TryGetCommand(commandId);
            if (command != null)
            {
                return CreateMenuButton(new ContextMenuButtonViewModel(command, commandRegistry));
            }

            return null;
        }

        private static BarButtonItem CreateMenuButton(ContextMenuButtonViewModel buttonViewModel)
        {
            // A checkable view model becomes a BarCheckItem. IsChecked is assigned once at
            // creation, so later view model changes are not carried by this assignment. Unlike the
            // plain button branch, this branch sets no DataContext.
            if (buttonViewModel.IsCheckable)
            {
                var barCheckItem = new BarCheckItem();
                barCheckItem.Command = buttonViewModel.Command;
                barCheckItem.IsChecked = buttonViewModel.IsChecked;
                barCheckItem.Content = buttonViewModel.Caption;
                barCheckItem.Hint = buttonViewModel.Description;
                barCheckItem.Glyph = buttonViewModel.Icon;
                barCheckItem.ShowScreenTip = false;

                ContextHelpBehavior.SetHelpId(barCheckItem, buttonViewModel.HelpId);

                return barCheckItem;
            }
            else
            {
                var buttonItem = new BarButtonItem();
                buttonItem.DataContext = buttonViewModel;
                buttonItem.Command = buttonViewModel.Command;
                buttonItem.Content = buttonViewModel.Caption;
                buttonItem.Hint = buttonViewModel.Description;
                buttonItem.Glyph = buttonViewModel.Icon;
                buttonItem.ShowScreenTip = false;

                ContextHelpBehavior.SetHelpId(buttonItem, buttonViewModel.HelpId);

                return buttonItem;
            }
        }

        private static BarSubItem CreateSubMenu(ContextSubMenuViewModel subMenuViewModel)
        {
            var barSubItem = new BarSubItem();
            barSubItem.Content = subMenuViewModel.Caption;
            barSubItem.ShowScreenTip = false;

            // Children reach the submenu in two ways: ChildItems through ItemLinksSource with the
            // shared selector, and MenuItems through the loop below.
            barSubItem.ItemLinksSource = subMenuViewModel.ChildItems;
            barSubItem.ItemTemplateSelector = MenuItemTemplateSelector;

            foreach (ContextMenuItemViewModel childModel in subMenuViewModel.MenuItems.GetItems(false))
            {
                BarItem? barItem = CreateMenuItem(childModel);
                // CreateMenuItem may return null for hidden or unknown children, and those are
                // left out.
                if (barItem != null)
                {
                    barSubItem.Items.Add(barItem);
                }
            }

            return barSubItem;
        }

        /// <summary>
        /// One selector instance is shared by every submenu built here. It is created with the
        /// class's static state before any method runs.
        /// </summary>
        private static readonly RibbonItemTemplateSelector MenuItemTemplateSelector = new RibbonItemTemplateSelector();
    }
}

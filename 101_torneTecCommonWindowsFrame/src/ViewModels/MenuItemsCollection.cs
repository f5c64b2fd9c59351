using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    /// <summary>
    /// View model for a collection of menu items and separators.
    /// </summary>
    internal class MenuItemsCollection : IMenuItems
    {
        private readonly IFrameCommandRegistry commandRegistry;
        private readonly List<MenuItemViewModel> items = [];

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuItemsCollection"/> class.
        /// </summary>
        /// <param name="commandRegistry">The command registry used to get commands.</param>
        internal MenuItemsCollection(IFrameCommandRegistry commandRegistry)
        {
            Guard.NotNull(commandRegistry);

            this.commandRegistry = commandRegistry;
        }

        // Adds the given command, optionally preceded by a separator; throws if it is not a frame command.
        public void AddCommand(IFrameCommand command, bool beginGroup)
        {
            Guard.NotNull(command);
            // The view models need the concrete FrameCommand type, so any other IFrameCommand
            // implementation is rejected here.
            Guard.ThrowInvalidArgumentIf(!(command is FrameCommand), $"Not a valid command: {command.CommandID}");

            if (beginGroup)
            {
                items.Add(new MenuSeparatorViewModel());
            }

            MenuButtonViewModel viewModel = new((FrameCommand)command, commandRegistry);
            items.Add(viewModel);
        }

        // Adds a simple button without any specific code (like checked or toggle).
        public IMenuButton AddButton(string commandId)
        {
            // An unknown or empty ID is only logged. The button is still added with a null
            // command, and PostProcessConfiguration keeps it.
            MenuButtonViewModel viewModel = new(TryGetCommand(commandId), commandRegistry);
            items.Add(viewModel);
            return viewModel;
        }

        // Adds a submenu with all the command menu item. The submenu always needs a label.
        public IMenuItems AddSubmenu(string caption, bool beginGroup)
        {
            Guard.NotEmpty(caption);

            if (beginGroup)
            {
                items.Add(new MenuSeparatorViewModel());
            }

            // A submenu created here has no command, so its caption must be given and cannot be
            // empty.
            SubMenuViewModel viewModel = new(null, commandRegistry)
            {
                Caption = caption
            };

            items.Add(viewModel);

            return viewModel.MenuItems;
        }
        #region Implementation of internal helper methods

        // Resets all separators to their default Visible value in the given list.
        // This method is relevant if a group has changed its visibility.
        internal static void NormalizeSeparators(List<MenuItemViewModel> items)
        {
            // Starting as if a separator had just been seen hides any separators at the start of
            // the list.
            bool previousSeparator = true; // Leading separators are always hidden

            foreach (MenuItemViewModel item in items)
            {
                if (item.Type == ControlType.Separator)
                {
                    // A separator that follows another separator is hidden, even when only hidden
                    // items lie between them. A separator at the end of the list stays visible.
                    item.Visible = !previousSeparator; // Skip consecutive separators
                    previousSeparator = true;
                }
                else if (item.Visible)
                {
                    previousSeparator = false;
                }
            }
        }

        #region Component management

        // Runs a post-process step after the complete loading of the component configuration.
        internal void PostProcessConfiguration()
        {
            // Fix undefined commands and separators
            items.RemoveAll(item => !item.PostProcessConfiguration());
            // Invalid items are removed first, so key-tip conflicts are only checked among the
            // items that remain. Each conflicting item has its key tip cleared.
            RemoveKeyTipConflicts.RemoveConflicts(items.Select(ctrl => Tuple.Create(ctrl.KeyTip, ctrl)),
                obj => obj.KeyTip = string.Empty);
        }

        // Detaches all children items from their dependence on the components.
        internal void DetachModels()
        {
            foreach (MenuItemViewModel item in items)
            {
                item.DetachModel(true);
            }
        }

        #endregion

        // Clears the menu item collection.
        internal void Clear()
        {
            // Models are detached before the list is cleared, so the command event subscriptions
            // do not keep the removed items alive.
            DetachModels();
            items.Clear();
        }

        // Adds a menu clue item to group
        [SuppressMessage("ReSharper", "InvertIf")]
        internal void AddEmptyMenuClueItem(List<MenuItemViewModel> expandedItems)
        {
            // The clue button is only added when nothing in the group is visible. If that command
            // is not registered, nothing is added.
            if (!expandedItems.Any(item => item.Visible))
            {
                FrameCommand? command = TryGetCommand("Application.Command.EmptyMenuClue");

                if (command != null)
                {
                    expandedItems.Add(new MenuButtonViewModel(command, commandRegistry));
                }
            }
        }

        // Gets the prepared items in the original order with the groups expanded into separators.
        internal IReadOnlyList<MenuItemViewModel> GetItems(bool normalizeSeparators = true)
        {
            foreach (MenuItemViewModel item in items)
            {
                // Item states are refreshed before the separators are normalized, because
                // normalization reads each item's Visible value.
                item.UpdateState();
            }

            // This changes the list itself, so calling it again adds no more separators once the
            // BeginGroup flags are cleared.
            ExpandSeparators(items);

            if (normalizeSeparators)
            {
                NormalizeSeparators(items);
            }

            return items;
        }

        // Updates the state of all child items.
        internal void UpdateState()
        {
            foreach (MenuItemViewModel item in items)
            {
                item.UpdateState();
            }
        }

        // Expands the separators into groups for ribbon group panel.
        internal void ExpandSeparators()
        {
            ExpandSeparators(items);
            NormalizeSeparators(items);
        }

        // Adds a button with the given reference to a command.
        internal MenuButtonViewModel AddButton(FrameCommand command)
        {
            MenuButtonViewModel viewModel = new(command, commandRegistry);
            items.Add(viewModel);
            return viewModel;
        }

        // Adds a sub menu with the given reference to a command.
        internal SubMenuViewModel AddSubMenu(FrameCommand command)
        {
            SubMenuViewModel viewModel = new(command, commandRegistry);
            items.Add(viewModel);
            return viewModel;
        }

        // Adds a split button with the given reference to a command.
        internal SplitButtonViewModel AddSplitButton(FrameCommand command)
        {
            SplitButtonViewModel viewModel = new(command, commandRegistry);
            items.Add(viewModel);
            return viewModel;
        }

        // Adds a split button with a popup client control and the given reference to a command.
        internal SplitPopupButtonViewModel AddSplitPopupButton(FrameCommand command, PopupButtonControl control)
        {
            SplitPopupButtonViewModel viewModel = new(command, control, commandRegistry);
            items.Add(viewModel);
            return viewModel;
        }

        // Adds a menu expander.
        internal MenuExpanderViewModel AddMenuExpander(MenuExpander expander)
        {
            Guard.NotNull(expander);

            MenuExpanderViewModel viewModel = new(expander);
            items.Add(viewModel);

            return viewModel;
        }

        // Adds an arbitrary menu item to the collection.
        internal void AddMenuItem(MenuItemViewModel item)
        {
            items.Add(item);
        }

        // Adds a label to the collection.
        internal void AddLabel(string caption)
        {
            items.Add(new MenuLabelViewModel(caption));
        }

        // Adds a separator to the collection.
        internal void AddSeparator()
        {
            items.Add(new MenuSeparatorViewModel());
        }
        #endregion

        #region Private implementation

        // Replaces all BeginGroup flags with separators.
        private static void ExpandSeparators(List<MenuItemViewModel> items)
        {
            for (int i = 0; i < items.Count; i++)
            {
                MenuItemViewModel item = items[i];
                item.ExpandSeparators();

                if (item.BeginGroup)
                {
                    // The separator is inserted before the item, and i is moved on one more step
                    // so the loop does not visit the item a second time.
                    items.Insert(i, new MenuSeparatorViewModel());
                    item.BeginGroup = false;
                    i++;
                }
            }
        }

        // Gets a command with an error message if it does not exist.
        private FrameCommand? TryGetCommand(string? commandId)
        {
            FrameCommand? result = null;

            if (!string.IsNullOrEmpty(commandId))
            {
                result = commandRegistry.TryGetCommand(commandId);

                if (result == null)
                {
                    Log.Error($"Unknown command ID, ignored: {commandId}");
                }
            }

            return result;
        }

        #endregion
    }
}

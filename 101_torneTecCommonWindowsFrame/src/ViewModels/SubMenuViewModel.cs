/*
 * Menu item that owns a collection of child items and can serve as its own WPF command when no
 * frame command is attached. Children are added through the Add methods into a
 * MenuItemsCollection. Adding a menu expander marks the submenu, so ChildItems flattens expanders
 * into their expanded items and normalizes separators. Without a frame command, Command returns
 * this object: its CanExecute lets UpdateCommandState subscribers set the enabled and checked
 * state, and its Execute does nothing. Post-processing, state updates, separator expansion, deep
 * detaching and item lookup are passed on to the children. SaveCustomization writes a full menu
 * element only for submenus without a command id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Xml;
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    internal class SubMenuViewModel : MenuCommandViewModel, IMenuItemsViewModel, ICommand
    {
        #region Events

        public event EventHandler<UpdateCommandStateEventArgs> UpdateCommandState;

        /// <summary>
        /// Requery is delegated to the WPF CommandManager, so CanExecute is polled whenever WPF
        /// suggests a requery, not on events of this class.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add
            {
                CommandManager.RequerySuggested += value;
            }
            remove
            {
                CommandManager.RequerySuggested -= value;
            }
        }

        #endregion

        #region Properties

        public override string HelpId
        {
            get
            {
                // When no help id is set and an expander was added, the command id of the first
                // expander child is used.
                string helpId = base.HelpId;
                if (string.IsNullOrEmpty(helpId) && hasExpander)
                {
                    foreach (MenuItemViewModel item in menuItems.GetItems())
                    {
                        if (item.Type == ControlType.Expander)
                        {
                            // The as-cast skips any item that reports the Expander type without
                            // being a MenuExpanderViewModel.
                            MenuExpanderViewModel expander = item as MenuExpanderViewModel;
                            if (expander != null)
                            {
                                helpId = expander.CommandID;
                                break;
                            }
                        }
                    }
                }
                return helpId;
            }
        }

        public override IReadOnlyList<MenuItemViewModel> ChildItems
        {
            get
            {
                // A new list is built on every read, so RefreshItems only has to raise the
                // notification for bindings to see changes.
                List<MenuItemViewModel> items = new List<MenuItemViewModel>();
                // Expanders are replaced inline by their expanded items. For example, A,
                // Expander(B, C), D becomes A, B, C, D, and separators are then normalized over
                // the flattened list.
                if (hasExpander)
                {
                    foreach (MenuItemViewModel item in menuItems.GetItems())
                    {
                        if (item.Type == ControlType.Expander)
                        {
                            items.AddRange(((MenuExpanderViewModel)item).ExpandedItems);
                        }
                        else
                        {
                            items.Add(item);
                        }
                    }
                    MenuItemsCollection.NormalizeSeparators(items);
                }
                else
                {
                    items.AddRange(menuItems.GetItems(true));
                }
                menuItems.AddEmptyMenuClueItem(items);
                return items;
            }
        }

        public bool IsEnabled
        {
            // A frame command's state takes precedence. The stored flag is read only when there is
            // no frame command, although the setter always stores it and notifies.
            get => FrameCommand?.IsEnabled ?? isEnabled;
            set
            {
                isEnabled = value;
                OnPropertyChanged(nameof(IsEnabled));
            }
        }

        public virtual ICommand Command
        {
            get
            {
                // Falls back to this instance's own ICommand implementation, so a submenu without
                // a command still has something to bind to.
                if (FrameCommand != null)
                {
                    return FrameCommand;
                }
                return this;
            }
        }

        internal override ControlType Type => ControlType.SubMenu;

        internal override bool IsValidForCustomization => true;

        internal override bool HasMenuItems => true;

        internal override IReadOnlyList<MenuItemViewModel> RawChildItems => menuItems.GetItems();

        internal IMenuItems MenuItems => menuItems;

        #endregion

        #region UI commands

        bool ICommand.CanExecute(object parameter)
        {
            // Without subscribers, the current IsEnabled is returned unchanged and nothing is
            // written back.
            EventHandler<UpdateCommandStateEventArgs> updateCommandState = UpdateCommandState;
            if (updateCommandState != null)
            {
                UpdateCommandStateEventArgs e = new UpdateCommandStateEventArgs(CommandId)
                {
                    IsEnabled = IsEnabled,
                    IsChecked = IsChecked
                };
                updateCommandState(this, e);
                // The values the handlers leave in the arguments are stored back, and IsEnabled
                // raises a change notification.
                IsEnabled = e.IsEnabled;
                IsChecked = e.IsChecked;
            }
            return IsEnabled;
        }

        /// <summary>
        /// Executing the submenu itself has no effect.
        /// </summary>
        void ICommand.Execute(object parameter)
        {
        }

        #endregion

        #region Methods

        internal SubMenuViewModel(FrameCommand command, IFrameCommandRegistry commandRegistry)
            : base(command, commandRegistry)
        {
            // The child collection uses the same command registry as this submenu.
            menuItems = new MenuItemsCollection(commandRegistry);
        }

        public override bool PostProcessConfiguration()
        {
            // Children are post-processed before this item, but only the base result decides
            // whether this submenu is kept.
            menuItems.PostProcessConfiguration();
            return base.PostProcessConfiguration();
        }

        public MenuButtonViewModel AddButton(FrameCommand command)
        {
            return menuItems.AddButton(command);
        }

        public SubMenuViewModel AddSubMenu(FrameCommand command)
        {
            return menuItems.AddSubMenu(command);
        }

        public SplitButtonViewModel AddSplitButton(FrameCommand command)
        {
            return menuItems.AddSplitButton(command);
        }

        public SplitPopupButtonViewModel AddSplitPopupButton(FrameCommand command, PopupButtonControl control)
        {
            return menuItems.AddSplitPopupButton(command, control);
        }

        public RibbonButtonGroupViewModel AddButtonGroup()
        {
            // Logs an error and returns null, so callers must cope with a null result.
            Log.Error("Cannot add a button group to a submenu");
            return null;
        }

        public MenuExpanderViewModel AddMenuExpander(MenuExpander expander)
        {
            // Sets the flag that makes ChildItems and HelpId look at expanders. This class never
            // clears the flag.
            hasExpander = true;
            return menuItems.AddMenuExpander(expander);
        }

        public EditBoxViewModel AddEditBox(EditBox editBox)
        {
            EditBoxViewModel result = new EditBoxViewModel(editBox);
            menuItems.AddMenuItem(result);
            return result;
        }

        public ComboBoxViewModel AddComboBox(ComboBox comboBox)
        {
            ComboBoxViewModel result = new ComboBoxViewModel(comboBox);
            menuItems.AddMenuItem(result);
            return result;
        }

        public void AddLabel(string caption)
        {
            menuItems.AddLabel(caption);
        }

        public void AddSeparator()
        {
            menuItems.AddSeparator();
        }

        internal override void SaveCustomization(XmlWriter writer)
        {
            // A submenu without a command id is written as a menu element with caption, tooltip,
            // description, optional icon and all raw children. One with an id uses the base form.
            if (CommandId.IsNullOrEmpty())
            {
                writer.WriteStartElement("menu");
                // The classic-menu access key marker is stripped from the caption before saving.
                writer.WriteAttribute("caption", Caption.RemoveClassicMenuAccessKey());
                writer.WriteAttribute("tooltip", Tooltip);
                writer.WriteAttribute("description", Description);
                if (!IconId.IsNullOrEmpty())
                {
                    writer.WriteAttribute("iconId", IconId);
                }
                // RawChildItems is used so expanders are saved as themselves rather than
                // flattened.
                foreach (MenuItemViewModel subItem in RawChildItems)
                {
                    subItem.SaveCustomization(writer);
                }
                writer.WriteEndElement();
            }
            else
            {
                base.SaveCustomization(writer);
            }
        }

        internal override void DetachModel(bool deep)
        {
            // Only a deep detach reaches the children. A shallow one detaches this item alone.
            if (deep)
            {
                menuItems.DetachModels();
            }
            base.DetachModel(deep);
        }

        internal override MenuItemViewModel TryGetItem(string commandId)
        {
            MenuItemViewModel result = base.TryGetItem(commandId);
            if (result == null)
            {
                // Children are asked in order and the first non-null match is returned. Child
                // submenus search their own children the same way, so matches can come from any
                // depth.
                result = RawChildItems.Select(item => item.TryGetItem(commandId)).FirstOrDefault(ctl => ctl != null);
            }
            return result;
        }

        internal override void UpdateState()
        {
            // Only the children are updated. The base implementation is not called for this item.
            menuItems.UpdateState();
        }

        internal override void ExpandSeparators()
        {
            menuItems.ExpandSeparators();
        }

        internal void RefreshItems()
        {
            OnPropertyChanged(nameof(ChildItems));
        }

        internal void AddChildItem(MenuItemViewModel item)
        {
            Guard.NotNull(item, nameof(item));
            // Keeps the expander flag consistent for items added directly, just as AddMenuExpander
            // does.
            if (item.Type == ControlType.Expander)
            {
                hasExpander = true;
            }
            menuItems.AddMenuItem(item);
        }

        #endregion

        #region Fields

        private readonly MenuItemsCollection menuItems;
        private bool hasExpander;
        private bool isEnabled = true;

        #endregion
    }
}

/*
 * Holds one ribbon group: an ordered, observable list of item view models built from frame
 * commands, plus an optional option button. The Add methods create items that share the group's
 * command registry and append them in call order. AllItems flattens button groups into a single
 * sequence of menu items, which is what tabs use for key tips and what DetachModels walks. Once
 * configuration is done, PostProcessConfiguration must run to drop items that reject themselves,
 * decide whether the group is kept, and resolve its icon through the registry.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;
using ComboBox = torneTec.Common.Windows.Frame.ComponentModel.ComboBox;
using EditBox = torneTec.Common.Windows.Frame.ComponentModel.EditBox;
using Expander = torneTec.Common.Windows.Frame.ComponentModel.MenuExpander;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    internal class RibbonGroupViewModel : ViewModelBase, IMenuItemsViewModel
    {
        /// <summary>
        /// Shared with every item the group creates, so all buttons resolve commands and icons
        /// against the same registry.
        /// </summary>
        private readonly IFrameCommandRegistry commandRegistry;

        private readonly ObservableCollection<IRibbonGroupItemViewModel> items = new ObservableCollection<IRibbonGroupItemViewModel>();
        private string caption;
        private bool isVisible = true;
        private string iconId;

        internal RibbonGroupViewModel(string groupId, string caption, bool isExtension,
            bool isCustom, FrameCommand optionButtonCommand, IFrameCommandRegistry commandRegistry)
        {
            Guard.NotEmpty(groupId, nameof(groupId));
            Guard.NotNull(commandRegistry, nameof(commandRegistry));

            this.commandRegistry = commandRegistry;
            Id = groupId;
            IsExtension = isExtension;
            IsCustom = isCustom;
            // Caption is not guarded here, so a group may have a null or empty caption, unlike
            // tabs and tab sets.
            Caption = caption;

            // The option button exists only when a command is supplied; all OptionButton*
            // properties below depend on this.
            if (optionButtonCommand != null)
            {
                OptionButton = new MenuButtonViewModel(optionButtonCommand, this.commandRegistry);
            }
        }

        public string Id { get; }

        public string Caption
        {
            get => caption;
            internal set
            {
                caption = value;
                OnPropertyChanged(nameof(Caption));
            }
        }

        public bool Visible
        {
            get => isVisible;
            internal set
            {
                isVisible = value;
                OnPropertyChanged(nameof(Visible));
            }
        }

        public ImageSource Icon { get; internal set; }

        public MenuButtonViewModel OptionButton { get; }

        public bool HasOptionButton => OptionButton != null;

        public ICommand OptionButtonCommand => OptionButton?.Command;
        
        /// <summary>
        /// The getter falls back to an empty string rather than null, and the setter does nothing
        /// when there is no option button.
        /// </summary>
        public string OptionButtonKeyTip { get {return OptionButton?.KeyTip ?? string.Empty; } internal set { if (OptionButton!=null) { OptionButton.KeyTip = value; } } }
        
        public string OptionButtonTooltip { get { return OptionButton?.Tooltip; } internal set { if (OptionButton!=null) { OptionButton.Tooltip=value; } } }
        
        public string OptionButtonDescription { get { return OptionButton?.Description; } internal set { if (OptionButton!=null) { OptionButton.Description=value; } } }

        public string OptionButtonTooltipAndShortcut => OptionButton?.TooltipAndShortcut;

        public ImageSource OptionButtonIcon => OptionButton?.Icon;

        public ObservableCollection<IRibbonGroupItemViewModel> Items => items;
        
        /// <summary>
        /// Built from StringMethods.LazyOr over the explicit iconId field and the group Id;
        /// PostProcessConfiguration looks icons up under this value.
        /// </summary>
        internal string IconId { get { return StringMethods.LazyOr(iconId, Id) ; } set { iconId = value; } }

        internal bool IsEmpty => items.Count == 0;

        internal bool IsCustom { get; }

        internal bool IsExtension { get; }
        
        [SuppressMessage("Design", "JALRENOR052:Use covariant return types instead of interface", Justification = "Using covariant return type here would restrict derived classes.")]
        internal IEnumerable<MenuItemViewModel> AllItems
        {
            get
            {
                // Items inside a button group are yielded in place of the button group itself,
                // keeping their order; the button group object never appears in the sequence.
                foreach (var item in items)
                {
                    if (item is RibbonButtonGroupViewModel buttonGroup)
                    {
                        foreach (var buttonItem in buttonGroup.Items)
                        {
                            yield return buttonItem;
                        }
                    }
                    else
                    {
                        // Every other item is cast to MenuItemViewModel, so enumeration relies on
                        // all direct items deriving from it.
                        yield return (MenuItemViewModel)item;
                    }
                }
            }
        }

        public MenuButtonViewModel AddButton(FrameCommand command)
        {
            var buttonModel = new MenuButtonViewModel(command, commandRegistry);
            items.Add(buttonModel);

            return buttonModel;
        }

        public SubMenuViewModel AddSubMenu(FrameCommand command)
        {
            var subMenu = new SubMenuViewModel(command, commandRegistry);
            items.Add(subMenu);

            return subMenu;
        }

        public SplitButtonViewModel AddSplitButton(FrameCommand command)
        {
            var splitButton = new SplitButtonViewModel(command, commandRegistry);
            items.Add(splitButton);

            return splitButton;
        }

        public SplitPopupButtonViewModel AddSplitPopupButton(FrameCommand command, PopupButtonControl control)
        {
            var splitButton = new SplitPopupButtonViewModel(command, control, commandRegistry);
            items.Add(splitButton);

            return splitButton;
        }
        
        public RibbonButtonGroupViewModel AddButtonGroup()
        {
            var buttonGroup = new RibbonButtonGroupViewModel(commandRegistry);
            items.Add(buttonGroup);

            return buttonGroup;
        }

        /// <summary>
        /// Expanders are rejected: the call only logs an error and returns null, and no item is
        /// added.
        /// </summary>
        public MenuExpanderViewModel AddMenuExpander(Expander expander)
        {
            Log.Error($"Cannot add an expander to a ribbon group, ignored: {expander.CommandID}");
            return null;
        }
        
        public EditBoxViewModel AddEditBox(EditBox editBox)
        {
            var editBoxModel = new EditBoxViewModel(editBox);
            items.Add(editBoxModel);

            return editBoxModel;
        }

        public ComboBoxViewModel AddComboBox(ComboBox comboBox)
        {
            var comboBoxModel = new ComboBoxViewModel(comboBox);
            items.Add(comboBoxModel);

            return comboBoxModel;
        }

        public void AddLabel(string theCaption)
        {
            items.Add(new MenuLabelViewModel(theCaption));
        }

        public void AddSeparator()
        {
            items.Add(new MenuSeparatorViewModel());
        }

        internal bool PostProcessConfiguration()
        {
            // Each item's PostProcessConfiguration runs first, and items that return false are
            // removed, so the emptiness check below sees only surviving items.
            items.RemoveAll(item => !item.PostProcessConfiguration());

            if (items.Count == 0)
            {
                Log.Info($"Ignoring empty ribbon group: {Id}");
                return false;
            }

            // An icon already assigned is kept; otherwise the large icon is tried first, then the
            // smaller bar icon, both under IconId.
            if (Icon == null)
            {
                Icon = commandRegistry.TryGetLargeIcon(IconId);
                if (Icon == null)
                {
                   Icon = commandRegistry.TryGetIcon(IconId);    //use bar icon                    
                }

                // The warning checks the raw iconId field, not IconId, so it appears only when an
                // icon ID was set explicitly and neither lookup found it; a missing icon under the
                // group Id passes silently.
                if (!iconId.IsNullOrEmpty() && Icon == null)
                {
                    Log.Warning("Unknown icon ID, ignored: " + iconId);
                }
            }

            // True tells the owning tab to keep this group.
            return true;
        }

        internal void RemoveItem(MenuItemViewModel item)
        {
            // Top-level items are tried first; only when the item is not there are button groups
            // searched, and the search stops after the first group that held it.
            if (!items.Remove(item))
            {
                foreach (var buttonGroup in items.OfType<RibbonButtonGroupViewModel>())
                {
                    if (buttonGroup.Items.Remove(item))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the option button and every flattened item, including those nested in button
        /// groups.
        /// </summary>
        internal void DetachModels()
        {
            OptionButton?.DetachModel(true);

            foreach (var item in AllItems)
            {
                item.DetachModel(true);
            }
        }
    }
}

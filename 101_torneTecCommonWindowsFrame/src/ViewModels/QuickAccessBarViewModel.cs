/*
 * Holds the quick access toolbar's two item lists: the default layout registered through the Add
 * methods, and the displayed Items collection that the UI binds to. The Add methods accept
 * buttons, submenus, split buttons and split popup buttons, and only record them as defaults.
 * Every other kind logs an error and is dropped. After configuration, PostProcessConfiguration
 * loads the below-ribbon flag and prunes the defaults, and ResetToFactorySettings then rebuilds
 * Items from copies of those defaults. SaveUserSettings writes the flag back under the same key
 * that PostProcessConfiguration reads.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Utilities;
using static torneTec.Common.Windows.Frame.Utilities.ObservableCollectionMethods;
using static torneTec.Common.Windows.Frame.Utilities.UserSettingsMethods;

namespace torneTec.Common.Windows.Frame.ViewModels;

internal class QuickAccessBarViewModel : ViewModelBase, IMenuItemsViewModel
{
    private readonly IFrameCommandRegistry commandRegistry;

    private readonly ObservableCollection<MenuItemViewModel> items = new ObservableCollection<MenuItemViewModel>();

    /// <summary>
    /// Default layout, filled by the Add methods; ResetToFactorySettings puts copies of these into
    /// items, not the instances themselves.
    /// </summary>
    private readonly List<MenuCommandViewModel> originalItems = new List<MenuCommandViewModel>();

    private bool showBelow;

    internal QuickAccessBarViewModel(IFrameCommandRegistry commandRegistry)
    {
        Guard.NotNull(commandRegistry, nameof(commandRegistry), ".ctor");

        this.commandRegistry = commandRegistry;
    }

    public ObservableCollection<MenuItemViewModel> Items => items;

    public bool ShowBelow
    {
        get => showBelow;
        set
        {
            // Raises the change notification only on an actual change, so repeated writes of the
            // same value stay silent.
            if (showBelow != value)
            {
                showBelow = value;
                OnPropertyChanged(nameof(ShowBelow));
            }
        }
    }

    internal List<MenuCommandViewModel> OriginalItems => originalItems;

    public MenuButtonViewModel AddButton(FrameCommand command)
    {
        // Recorded only as a default; it appears in Items only after the next
        // ResetToFactorySettings.
        var button = new MenuButtonViewModel(command, commandRegistry);
        originalItems.Add(button);
        return button;
    }

    public SubMenuViewModel AddSubMenu(FrameCommand command)
    {
        var subMenu = new SubMenuViewModel(command, commandRegistry);
        originalItems.Add(subMenu);
        return subMenu;
    }

    public SplitButtonViewModel AddSplitButton(FrameCommand command)
    {
        var splitButton = new SplitButtonViewModel(command, commandRegistry);
        originalItems.Add(splitButton);
        return splitButton;
    }

    public SplitPopupButtonViewModel AddSplitPopupButton(FrameCommand command, PopupButtonControl control)
    {
        var splitPopupButton = new SplitPopupButtonViewModel(command, control, commandRegistry);
        originalItems.Add(splitPopupButton);
        return splitPopupButton;
    }

    /// <summary>
    /// Kinds the toolbar cannot hold log an error and return null, so callers must cope with a null
    /// result.
    /// </summary>
    public RibbonButtonGroupViewModel AddButtonGroup()
    {
        Log.Error("Cannot add a button group to the QAT");
        return null;
    }

    public MenuExpanderViewModel AddMenuExpander(MenuExpander expander)
    {
        Log.Error("Cannot add an expander to the QAT, ignored: " + expander.CommandID);
        return null;
    }

    public EditBoxViewModel AddEditBox(EditBox editBox)
    {
        Log.Error("Cannot add an edit box to the QAT, ignored: " + editBox.CommandID);
        return null;
    }

    public ComboBoxViewModel AddComboBox(ComboBox comboBox)
    {
        Log.Error("Cannot add a combo box to the QAT, ignored: " + comboBox.CommandID);
        return null;
    }

    public void AddLabel(string caption)
        => Log.Error("Cannot add a label to the QAT, ignored: " + caption);

    public void AddSeparator()
        => Log.Error("Cannot add a separator to the QAT, ignored.");

    internal void PostProcessConfiguration(IUserSettings userSettings)
    {
        Guard.NotNull(userSettings, nameof(userSettings), nameof(PostProcessConfiguration));

        // A missing setting defaults to false, showing the bar above.
        ShowBelow = userSettings.ReadBool("ShowQATBelow", false);

        // Each default runs its own post-processing, and one that reports false is removed, so it
        // is also left out of later resets.
        originalItems.RemoveAll(item => !item.PostProcessConfiguration());
    }

    internal void ResetToFactorySettings()
    {
        // Shown items are detached shallowly before Clear discards them.
        foreach (var item in items)
        {
            item.DetachModel(deep: false);
        }

        items.Clear();

        foreach (var  defaultItem in originalItems)
        {
            // Each default contributes a CustomCopy rather than itself, keeping the instances in
            // originalItems out of the shown collection.
            items.Add(defaultItem.CustomCopy());
        }
    }

    internal void SaveUserSettings(IUserSettings userSettings)
    {
        Guard.NotNull(userSettings, nameof(userSettings), nameof(SaveUserSettings));

        userSettings.WriteBool("ShowQATBelow", ShowBelow);
    }
}

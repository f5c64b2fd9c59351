/*
 * Collects the controls of one button group inside a ribbon group, creating view models straight
 * into the bindable Items collection as they are added. Buttons, submenus, split buttons, edit
 * boxes, combo boxes, labels and separators are accepted. Nested button groups and menu expanders
 * log an error and return null. After configuration, PostProcessConfiguration prunes the items and
 * tells the caller whether the group still holds anything, and DetachModels passes detachment down
 * to each item.
 */
using System.Collections.ObjectModel;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;
using static torneTec.Common.Windows.Frame.Utilities.ObservableCollectionMethods;

namespace torneTec.Common.Windows.Frame.ViewModels;

internal class RibbonButtonGroupViewModel : IRibbonGroupItemViewModel, IMenuItemsViewModel
{
    private readonly IFrameCommandRegistry commandRegistry;

    private readonly ObservableCollection<MenuItemViewModel> items = new ObservableCollection<MenuItemViewModel>();

    internal RibbonButtonGroupViewModel(IFrameCommandRegistry commandRegistry)
    {
        Guard.NotNull(commandRegistry, nameof(commandRegistry), ".ctor");

        this.commandRegistry = commandRegistry;
    }

    public ObservableCollection<MenuItemViewModel> Items => items;

    public MenuButtonViewModel AddButton(FrameCommand command)
    {
        var button = new MenuButtonViewModel(command, commandRegistry);
        items.Add(button);
        return button;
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
        var popupButton = new SplitPopupButtonViewModel(command, control, commandRegistry);
        items.Add(popupButton);
        return popupButton;
    }

    /// <summary>
    /// Nesting is refused: the error is logged and null is returned instead of a group.
    /// </summary>
    public RibbonButtonGroupViewModel AddButtonGroup()
    {
        Log.Error("Cannot add a button group to a button group");
        return null;
    }

    public MenuExpanderViewModel AddMenuExpander(MenuExpander expander)
    {
        Log.Error("Cannot add an expander to a ribbon group, ignored: " + expander.CommandID);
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

    public void AddLabel(string caption)
        => items.Add(new MenuLabelViewModel(caption));

    public void AddSeparator()
        => items.Add(new MenuSeparatorViewModel());

    /// <summary>
    /// Removes every item whose own post-processing returns false, then reports whether any
    /// survived. For example, three items with one rejected leave two and return true, while a
    /// group with no items returns false.
    /// </summary>
    public bool PostProcessConfiguration()
    {
        items.RemoveAll(item => !item.PostProcessConfiguration());
        return items.Count > 0;
    }

    /// <summary>
    /// The deep flag is passed unchanged to every item.
    /// </summary>
    internal void DetachModels(bool deep)
    {
        foreach (var item in items)
        {
            item.DetachModel(deep);
        }
    }
}

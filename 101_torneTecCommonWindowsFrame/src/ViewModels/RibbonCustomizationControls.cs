/*
 * Gathers the view models of controls offered when customizing the ribbon, built through the same
 * Add interface as the toolbar and ribbon groups. Unlike those containers, it accepts menu
 * expanders, edit boxes, combo boxes and labels alongside buttons, submenus and split buttons.
 * Button groups and separators are refused with a logged error. Items are kept in a plain list
 * exposed read-only, so additions raise no change notifications.
 */
using System.Collections.Generic;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels;

internal class RibbonCustomizationControls : IMenuItemsViewModel
{
    private readonly IFrameCommandRegistry commandRegistry;

    private readonly List<MenuItemViewModel> items = new List<MenuItemViewModel>();

    internal RibbonCustomizationControls(IFrameCommandRegistry commandRegistry)
    {
        Guard.NotNull(commandRegistry, nameof(commandRegistry), ".ctor");

        this.commandRegistry = commandRegistry;
    }

    /// <summary>
    /// Read-only view of the list, in the order items were added.
    /// </summary>
    internal IReadOnlyList<MenuItemViewModel> Items => items;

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
        var popupButton = new SplitButtonViewModel(command, commandRegistry);
        items.Add(popupButton);
        return popupButton;
    }

    public SplitPopupButtonViewModel AddSplitPopupButton(FrameCommand command, PopupButtonControl control)
    {
        var popupButton = new SplitPopupButtonViewModel(command, control, commandRegistry);
        items.Add(popupButton);
        return popupButton;
    }

    /// <summary>
    /// Refused; the error is logged and null is returned.
    /// </summary>
    public RibbonButtonGroupViewModel AddButtonGroup()
    {
        Log.Error("Cannot add a button group to the customization controls");
        return null;
    }

    public MenuExpanderViewModel AddMenuExpander(MenuExpander expander)
    {
        var expanderVM = new MenuExpanderViewModel(expander);
        items.Add(expanderVM);
        return expanderVM;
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

    /// <summary>
    /// Nothing is added for a separator; only an error is logged.
    /// </summary>
    public void AddSeparator()
        => Log.Error("Cannot add a separator to the customization controls");
}

namespace torneTec.Common.Windows.Frame.Views
{
    using System.Windows;
    using System.Windows.Controls;

    using torneTec.Common.Windows.Frame.Utilities;
    using torneTec.Common.Windows.Frame.ViewModels;

    /// <summary>
    /// Template selector for ribbon menu items.
    /// </summary>
    internal class RibbonItemTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Gets or sets template for a command button control.
        /// </summary>
        public DataTemplate? ButtonTemplate { get; set; }

        /// <summary>
        /// Gets or sets template for a toggle button control.
        /// </summary>
        public DataTemplate? ToggleButtonTemplate { get; set; }

        /// <summary>
        /// Gets or sets template for a check box control.
        /// </summary>
        public DataTemplate? CheckBoxTemplate { get; set; }

        /// <summary>
        /// Gets or sets template for a radio button control.
        /// </summary>
        public DataTemplate? RadioButtonTemplate { get; set; }

        /// <summary>
        /// Gets or sets template for a sub menu control.
        /// </summary>
        public DataTemplate? SubMenuTemplate { get; set; }

        /// <summary>
        /// Gets or sets template for a command split button control.
        /// </summary>
        public DataTemplate? SplitButtonTemplate { get; set; }

        /// <summary>
        /// Gets or sets template for a toggle split button control.
        /// </summary>
        public DataTemplate? ToggleSplitButtonTemplate { get; set; }

        /// <summary>
        /// Gets or sets the template for a command split popup button control.
        /// </summary>
        public DataTemplate? SplitPopupButtonTemplate { get; set; }

        /// <summary>
        /// Gets or sets the template for a toggle split popup button control.
        /// </summary>
        public DataTemplate? ToggleSplitPopupButtonTemplate { get; set; }

        /// <summary>
        /// Gets or sets the template for an edit-box control.
        /// </summary>
        public DataTemplate? EditBoxTemplate { get; set; }

        /// <summary>
        /// Gets or sets the template for a combo-box control.
        /// </summary>
        public DataTemplate? ComboBoxTemplate { get; set; }

        /// <summary>
        /// Gets or sets the template for a button group.
        /// </summary>
        public DataTemplate? ButtonGroupTemplate { get; set; }

        /// <summary>
        /// Gets or sets the template for a label.
        /// </summary>
        public DataTemplate? LabelTemplate { get; set; }

        /// <summary>
        /// Gets or sets the template for a horizontal or vertical separator.
        /// </summary>
        public DataTemplate? SeparatorTemplate { get; set; }

        /// <summary>
        /// Selects the ribbon data template based on the type of the ribbon item.
        /// </summary>
        /// <param name="item">A ribbon item view-model.</param>
        /// <param name="container">The container line.</param>
        /// <returns>
        /// A data template.
        /// </returns>
        public override DataTemplate? SelectTemplate(object item, DependencyObject container)
        {
            // Menu item view models are matched first. Button groups come next, and any other item
            // gets null, which leaves WPF with no template.
            if (item is MenuItemViewModel menu)
            {
                switch (menu.Type)
                {
                    case ControlType.Button:
                        // The cast assumes every item of type Button is a MenuButtonViewModel. Any
                        // other class throws InvalidCastException here.
                        switch (((MenuButtonViewModel)menu).ButtonType)
                        {
                            case MenuButtonViewModel.MenuButtonType.PlainButton:
                                return this.ButtonTemplate;
                            case MenuButtonViewModel.MenuButtonType.ToggleButton:
                                return this.ToggleButtonTemplate;
                            case MenuButtonViewModel.MenuButtonType.RadioButton:
                                return this.RadioButtonTemplate;
                            case MenuButtonViewModel.MenuButtonType.CheckBox:
                                return this.CheckBoxTemplate;
                            // An unmapped button type is logged and gets no template rather than
                            // throwing.
                            default:
                                Log.Error($"Unknown ribbon button type: {((MenuButtonViewModel)menu).ButtonType}");
                                return null;
                        }

                    case ControlType.SubMenu:
                        return this.SubMenuTemplate;
                    case ControlType.SplitButton:
                        // A checkable split button takes the toggle template. The cast requires
                        // SplitButtonViewModel for this type.
                        return ((SplitButtonViewModel)menu).IsCheckable
                            ? this.ToggleSplitButtonTemplate
                            : this.SplitButtonTemplate;
                    case ControlType.SplitPopupButton:
                        // Same checkable rule as for split buttons, with SplitPopupButtonViewModel
                        // required by the cast.
                        return ((SplitPopupButtonViewModel)menu).IsCheckable
                            ? this.ToggleSplitPopupButtonTemplate
                            : this.SplitPopupButtonTemplate;
                    case ControlType.EditBox:
                        return this.EditBoxTemplate;
                    case ControlType.ComboBox:
                        return this.ComboBoxTemplate;
                    case ControlType.Label:
                        return this.LabelTemplate;
                    case ControlType.Separator:
                        return this.SeparatorTemplate;
                    // A new ControlType member lands here until a case is added for it. It is
                    // logged and gets a null template.
                    default:
                        Log.Error($"Unknown ribbon item type: {menu.Type}");
                        return null;
                }
            }
            else if (item is RibbonButtonGroupViewModel)
            {
                return this.ButtonGroupTemplate;
            }
            else
            {
                return null;
            }
        }
    }
}

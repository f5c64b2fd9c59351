/*
 * Chooses a data template for a context menu item view model by its Type. Buttons get
 * CheckableButtonTemplate when IsCheckable is set and ButtonTemplate otherwise. Submenus and
 * separators get their own templates. An unknown Type is logged and gives null. Items that are not
 * ContextMenuItemViewModel give null without logging.
 */
using System.Windows;
using System.Windows.Controls;
using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Common.Windows.Frame.ViewModels;

namespace torneTec.Common.Windows.Frame.Views
{
    internal class ContextMenuItemContainerTemplateSelector : DataTemplateSelector
    {
        public DataTemplate? ButtonTemplate { get; set; }

        public DataTemplate? CheckableButtonTemplate { get; set; }

        public DataTemplate? SubMenuTemplate { get; set; }

        public DataTemplate? SeparatorTemplate { get; set; }

        public override DataTemplate? SelectTemplate(object item, DependencyObject container)
        {
            if (item is ContextMenuItemViewModel viewModel)
            {
                switch (viewModel.Type)
                {
                    case ControlType.Button:
                        // A Button-typed item that is not a ContextMenuButtonViewModel makes this
                        // as-cast null, so it falls back to ButtonTemplate.
                        var buttonViewModel = viewModel as ContextMenuButtonViewModel;
                        if (buttonViewModel != null && buttonViewModel.IsCheckable)
                        {
                            return CheckableButtonTemplate;
                        }
                        return ButtonTemplate;

                    case ControlType.SubMenu:
                        return SubMenuTemplate;

                    case ControlType.Separator:
                        return SeparatorTemplate;

                    default:
                        Log.Error($"Unknown context menu item type: {viewModel.Type}");
                        return null;
                }
            }

            return null;
        }
    }
}

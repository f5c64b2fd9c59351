/*
 * Item container template selector that maps a context menu view model's Type to the button,
 * submenu or separator template. Unlike the DataTemplateSelector variant, checkable buttons share
 * ButtonTemplate here. Unknown types are logged and return null, as do items that are not
 * ContextMenuItemViewModel.
 */
using System.Windows;
using System.Windows.Controls;
using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Common.Windows.Frame.ViewModels;

namespace torneTec.Common.Windows.Frame.Views
{
    internal class ContextMenuItemContainerTemplateSelectorWindows : ItemContainerTemplateSelector
    {
        public DataTemplate? ButtonTemplate { get; set; }

        public DataTemplate? SubMenuTemplate { get; set; }

        public DataTemplate? SeparatorTemplate { get; set; }

        public override DataTemplate? SelectTemplate(object item, ItemsControl container)
        {
            if (item is ContextMenuItemViewModel viewModel)
            {
                switch (viewModel.Type)
                {
                    case ControlType.Button:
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

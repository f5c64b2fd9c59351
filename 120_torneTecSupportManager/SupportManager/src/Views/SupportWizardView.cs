using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using torneTec.SupportManager.ViewModels;

namespace torneTec.SupportManager.Views
{
    /// <summary>
    /// The support wizard page in its plainest form (its XAML is not among the sources): the
    /// information groups to tick, the selection buttons and the save button of its view model.
    /// </summary>
    public class SupportWizardView : UserControl
    {
        public SupportWizardView(SupportWizardViewModel viewModel)
        {
            // The bindings below resolve their paths against this view model. The nameof paths
            // follow renames; "DisplayName" does not.
            this.DataContext = viewModel;
            var panel = new DockPanel();
            var buttons = new StackPanel { Orientation = Orientation.Horizontal };
            DockPanel.SetDock(buttons, Dock.Bottom);
            buttons.Children.Add(Button("Basic", nameof(SupportWizardViewModel.CheckBasicCommand)));
            buttons.Children.Add(Button("Extended", nameof(SupportWizardViewModel.CheckExtendedCommand)));
            buttons.Children.Add(Button("Select all", nameof(SupportWizardViewModel.SelectAllCommand)));
            buttons.Children.Add(Button("Deselect all", nameof(SupportWizardViewModel.DeselectAllCommand)));
            buttons.Children.Add(Button("Save...", nameof(SupportWizardViewModel.SaveInformationCommand)));
            // Added before the list: a DockPanel's last child fills the remaining space, so the
            // list must stay last.
            panel.Children.Add(buttons);
            var groups = new ListBox { DisplayMemberPath = "DisplayName" };
            groups.SetBinding(ItemsControl.ItemsSourceProperty, new Binding(nameof(SupportWizardViewModel.InformationGroups)));
            panel.Children.Add(groups);
            this.Content = panel;
        }

        private static Button Button(string text, string commandPath)
        {
            var button = new Button { Content = text, Margin = new Thickness(4) };
            // The command's CanExecute enables and disables the button.
            button.SetBinding(System.Windows.Controls.Primitives.ButtonBase.CommandProperty, new Binding(commandPath));
            return button;
        }
    }
}

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;

// Part of the product's platform management basic controls, missing from the sources; written from
// its callers (the firmware manager GUI): the view of the firmware update feature, listing the
// firmware items of the current archive with their selection and the button that raises
// AppCommands.UpdateFirmware to the host (enabled as the host's binding answers), and its view model.
namespace torneTec.PlatformManagement.BasicControls.Controls.UpdateFirmware
{
    public class UpdateFirmwareControl : UserControl
    {
        public UpdateFirmwareControl(UpdateFirmwareControlViewModel viewModel)
        {
            DataContext = viewModel;
            var list = new ListBox { DisplayMemberPath = nameof(FirmwareItem.Name) };
            list.SetBinding(ItemsControl.ItemsSourceProperty, nameof(UpdateFirmwareControlViewModel.FirmwareItems));
            var update = new Button { Content = AppCommands.UpdateFirmware.Text, Command = AppCommands.UpdateFirmware };
            DockPanel.SetDock(update, Dock.Bottom);
            var panel = new DockPanel();
            panel.Children.Add(update);
            panel.Children.Add(list);
            Content = panel;
        }

        /// <summary>An update can start once at least one firmware item is selected.</summary>
        public bool IsFirmwareUpdateEnabled => (DataContext as UpdateFirmwareControlViewModel)?.GetSelectedFirmwareItems().Any() == true;
    }

    public class FirmwareItem : INotifyPropertyChanged
    {
        private bool isSelected;

        public FirmwareItem(string name)
        {
            Name = name;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string Name { get; }

        public bool IsSelected
        {
            get => isSelected;
            set
            {
                isSelected = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsSelected)));
            }
        }
    }

    public class UpdateFirmwareControlViewModel
    {
        public ObservableCollection<FirmwareItem> FirmwareItems { get; } = new ObservableCollection<FirmwareItem>();

        public IEnumerable<FirmwareItem> GetSelectedFirmwareItems() => FirmwareItems.Where(item => item.IsSelected).ToList();
    }
}

using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Windows.Media;

namespace torneTec.Common.Menus
{
    /// <summary>
    /// A menu item with optional sub menu items.
    /// </summary>
    public interface IMenuItem : IDisposable
    {
        string Header { get; }

        bool IsDefault { get; }

        ImageSource Icon { get; }

        ICommand Command { get; }

        /// <summary>
        /// Observable so that a bound WPF menu picks up items added after it is shown.
        /// </summary>
        ObservableCollection<IMenuItem> SubMenuItems { get; }

    }
}

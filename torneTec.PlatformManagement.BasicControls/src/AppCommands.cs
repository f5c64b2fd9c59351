using System.Windows.Input;

// Part of the product's platform management basic controls, missing from the sources; written from
// its callers (the firmware manager GUI): the commands that the basic controls raise to their host.
namespace torneTec.PlatformManagement.BasicControls
{
    public static class AppCommands
    {
        /// <summary>Starts the update of the firmware items selected in the update control.</summary>
        public static RoutedUICommand UpdateFirmware { get; } = new RoutedUICommand("Update Firmware", nameof(UpdateFirmware), typeof(AppCommands));
    }
}

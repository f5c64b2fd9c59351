/*
 * Names used to find the product's process, match its product entry and recognise its main window
 * title.
 */
namespace torneTec.AutosarCompare.Plugins.SessionManagerPlugin
{
    internal class Constants
    {
        public const string ProductName = "torneTecAutosarCompare";
        public const string ExecutableName = "torneTecAutosarCompare";
        public const string MainWindowTitle = "torneTec AUTOSAR Compare";
    }
}

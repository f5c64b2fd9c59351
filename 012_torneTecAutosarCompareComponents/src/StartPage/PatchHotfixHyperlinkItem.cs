/*
 * A bindable item for one patch or hotfix link. When the link's command runs, Name and
 * FullPathName are passed to ComparisonViewer.ShowPatchInfo. Caption is the shown text, and every
 * item gets the same tooltip from the resources.
 */
using torneTec.AutosarCompare.Components.ComparisonViewer.Properties;
using DevExpress.Mvvm;
using System.Windows.Input;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.StartPage
{
    public class PatchHotfixHyperlinkItem
    {
        private ICommand hyperlinkCommand;

        internal PatchHotfixHyperlinkItem(string name, string caption, string fullPathName)
        {
            this.Name = name;
            this.Caption = caption;
            this.FullPathName = fullPathName;
        }

        public string Name { get; }

        public string FullPathName { get; }

        public string Caption { get; }

        public string ToolTip => Properties.Resources.PatchAndHotfixItemToolTip;

        /// <summary>
        /// The command is created on first read and then reused, and its can-execute check always
        /// returns true.
        /// </summary>
        public ICommand HyperlinkCommand => this.hyperlinkCommand ?? (this.hyperlinkCommand = new DelegateCommand(
            this.ExecuteCommand,
            () => true));

        public void ExecuteCommand() => ComparisonViewer.ShowPatchInfo(this.Name, this.FullPathName);
    }
}

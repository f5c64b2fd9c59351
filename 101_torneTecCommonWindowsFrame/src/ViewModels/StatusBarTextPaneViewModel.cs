/*
 * Status bar pane that shows its text with a horizontal alignment, left by default and changeable
 * only from within the assembly.
 */
using torneTec.Common.Windows.Frame.ComponentModel;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    internal class StatusBarTextPaneViewModel : StatusBarPaneViewModel
    {
        #region Properties

        public System.Windows.HorizontalAlignment TextAlignement { get; internal set; }

        #endregion

        #region Methods

        internal StatusBarTextPaneViewModel(string paneId, ApplicationVariables variables)
            : base(paneId, variables)
        {
            TextAlignement = System.Windows.HorizontalAlignment.Left;
        }
        #endregion
    }
}

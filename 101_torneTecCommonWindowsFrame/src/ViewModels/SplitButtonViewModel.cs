/*
 * Submenu view model shown as a split button: it reports the SplitButton control type and binds
 * the button part straight to its frame command, which may be null, rather than falling back to
 * itself as a command.
 */
using System.Windows.Input;
using torneTec.Common.Windows.Frame.ComponentModel;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    internal class SplitButtonViewModel : SubMenuViewModel
    {
        #region Properties

        public override ICommand Command => FrameCommand;

        internal override ControlType Type => ControlType.SplitButton;

        #endregion

        #region Methods

        internal SplitButtonViewModel(FrameCommand command, IFrameCommandRegistry commandRegistry)
            : base(command, commandRegistry)
        {
        }

        #endregion
    }
}

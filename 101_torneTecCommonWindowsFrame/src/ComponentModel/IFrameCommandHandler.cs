/*
 * Declares handling for a FrameCommand: refreshing its state, executing it and supplying its
 * shortcut key.
 */
using torneTec.Common.Windows.Frame.Environment;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    internal interface IFrameCommandHandler
    {
        #region methods

        void UpdateState(FrameCommand command);

        void Execute(FrameCommand command);

        ShortcutKey GetShortcut(FrameCommand command);

        #endregion
    }
}

/*
 * Declares one operation asking for command states to be re-evaluated; IMainWindowServices builds
 * on it.
 */
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.Environment;
using System.Windows;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    internal interface ICommandServices
    {
        #region methods

        void InvalidateCommandStates();

        #endregion
    }
}

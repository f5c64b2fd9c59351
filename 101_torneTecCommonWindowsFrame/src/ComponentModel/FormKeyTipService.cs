/*
 * Declares two small interfaces: one exposing a read-only help id string, and one whose key tip
 * string can be read and set.
 */
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.ToolAutomation;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    interface IHelpIdAccess
    {
        #region properties

        string HelpId { get; }

        #endregion
    }

    internal interface IKeyTipSupport
    {
        #region properties

        string KeyTip { get; set; }

        #endregion
    }
}

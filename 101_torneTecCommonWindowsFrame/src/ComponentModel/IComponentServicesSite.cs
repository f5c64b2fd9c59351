/*
 * Declares an object holding a settable IComponentServicesHandler, so the handler can be attached
 * or replaced after creation.
 */
using torneTec.Common.ExtensibleContextMenus;
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.ViewModels;
using System.Windows;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    internal interface IComponentServicesSite
    {
        #region properties

        IComponentServicesHandler Handler { get; set; }

        #endregion
    }
}

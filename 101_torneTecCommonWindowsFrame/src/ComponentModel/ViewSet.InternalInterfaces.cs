/*
 * Extends the public view set interfaces with members for frame use only. The collection reports
 * whether the working area can be serialized, activates another view set (with a forDeletion flag
 * that defaults to false) and deletes a view set. Each view set adds its current layout as a
 * Stream and a Detach step.
 */
using System.IO;
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Common.Windows.Frame.ViewModels;
using DevExpress.Xpf.Docking;
using torneTec.Common.Automation.ViewSets;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    internal interface IViewSetsInternal : IViewSets
    {
        #region properties

        internal bool CanSerializeWorkingArea { get; }

        #endregion

        #region methods

        internal bool ActivateOtherViewSet(IViewSet viewSet, bool forDeletion = false);

        internal void DeleteViewSet(IViewSet viewSet);

        #endregion
    }

    internal interface IViewSetInternal : IViewSet, IVsViewSet
    {
        #region properties

        internal Stream CurrentLayout { get; }

        #endregion

        internal void Detach();
    }
}

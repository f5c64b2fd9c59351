/*
 * Declares the COM callbacks that mirror the managed instrument tool state events, with each
 * sender marshaled as IUnknown. Unlike the managed events, a single SyncCursorStateChanged covers
 * both the enabled and the disabled transition, so the new state has to be read elsewhere, for
 * example from IInstrumentToolState.SyncCursorEnabled. Position changes here also carry the
 * sender.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.Visualization
{
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IInstrumentToolStateComEvents
    {
        void SyncCursorPosChanged([MarshalAs(UnmanagedType.IUnknown)] object sender, double newPos);

        void SyncCursorStateChanged([MarshalAs(UnmanagedType.IUnknown)] object sender);

        void BeforeMeasurementStarted([MarshalAs(UnmanagedType.IUnknown)] object sender);

        void AfterMeasurementStarted([MarshalAs(UnmanagedType.IUnknown)] object sender);

        void BeforeMeasurementStopped([MarshalAs(UnmanagedType.IUnknown)] object sender);

        void AfterMeasurementStopped([MarshalAs(UnmanagedType.IUnknown)] object sender);

        void BeforeReplaceSoftwareRevision([MarshalAs(UnmanagedType.IUnknown)] object sender);

        void AfterReplaceSoftwareRevision([MarshalAs(UnmanagedType.IUnknown)] object sender);

        void OnlineStateChanged([MarshalAs(UnmanagedType.IUnknown)] object sender);
    }
}

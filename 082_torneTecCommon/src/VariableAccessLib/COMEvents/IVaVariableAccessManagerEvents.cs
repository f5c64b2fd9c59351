/*
 * Declares the COM-visible, IUnknown-based callback interface that delivers four parameterless
 * notifications: data transmission preparing and completing, leaving edit mode, and showing target
 * instrument selection.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib.COMEvents
{
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("10527029-9D0B-44C2-B10B-46CEAA3B9599")]
    public interface IVaVariableAccessManagerEvents
    {
        void OnDataTransmissionPrepare();

        void OnDataTransmissionComplete();

        void OnLeaveEditMode();

        void OnShowSelectTargetInstrument();
    }
}

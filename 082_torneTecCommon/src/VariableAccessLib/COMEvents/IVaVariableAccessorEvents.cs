/*
 * Declares the COM-visible, IUnknown-based callback interface for per-variable notifications; only
 * two callbacks carry data, a delayed-adjustment on/off flag and the page whose value changed.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib.COMEvents
{
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5689AF16-89C4-423E-B4C9-F1FA045C92BB")]
    public interface IVaVariableAccessorEvents
    {
        void OnDelete();

        void OnValueChange();

        void OnPageChanged();

        void OnVariableDescriptionChanged();

        void OnToggleDelayedAdjustment([In] bool onOff);

        void OnValueChanged([In] VaPageIDConstants pageID);

        void OnStateChanged();
    }
}

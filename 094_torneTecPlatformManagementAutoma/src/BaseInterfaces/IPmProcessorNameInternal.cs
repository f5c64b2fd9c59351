/*
 * Declares one read-write Name for a processor entry; it is hidden from COM, and its
 * InterfaceDeclaration attribute names IPmProcessorName as a dispatch interface.
 */
using System.Runtime.InteropServices;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.BaseInterfaces
{
    [ComVisible(false)]
    [System.ComponentModel.Description("IPmProcessorNameInternal Interface")]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmProcessorName", ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmProcessorNameInternal
    {
        /// <summary>
        /// Callers may both read and replace the name, and neither accessor carries a Description
        /// attribute.
        /// </summary>
        string Name
        {
            get;
            set;
        }
    }
}

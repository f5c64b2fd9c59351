using System.Collections;
using System.Runtime.InteropServices;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.BaseInterfaces
{
    /// <summary>
    /// Unlike the other collections here, this one grows through Add and has no Contains, so lookup
    /// is only by integer position.
    /// </summary>
    [ComVisible(false)]
    [System.ComponentModel.Description("IPmProcessingUnitRegisterInfos Interface")]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmProcessingUnitRegisterInfos", ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmProcessingUnitRegisterInfosInternal
    {
        /// <summary>
        /// Returns the number of members in the collection.
        /// </summary>
        /// <returns>Returns the number of members in the collection.</returns>
        int Count
        {
            // The value rises by one with each Add, since Add always appends the new registration
            // info.
            [System.ComponentModel.Description("Returns the number of members in the collection.")]
            get;
        }

        /// <summary>
        /// Returns the registration info from the collection specified by the index.
        /// </summary>
        /// <param name="Index">The index of the member you want to retrieve.</param>
        /// <returns>Returns the registration info from the collection specified by the index.</returns>
        [System.ComponentModel.Description("Returns the registration info from the collection specified by the index.")]
        IPmProcessingUnitRegisterInfo Item(int Index);

        /// <summary>
        /// Creates a new registration info, adds it to the collection and returns it.
        /// </summary>
        /// <returns>Returns the new registration info.</returns>
        [System.ComponentModel.Description("Creates a new registration info, adds it to the collection and returns it.")]
        IPmProcessingUnitRegisterInfo Add();

        /// <summary>
        /// property _NewEnum
        /// </summary>
        [System.ComponentModel.Description("property _NewEnum")]
        IEnumerator GetEnumerator();
    }
}

using System.Collections;
using System.Runtime.InteropServices;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.BaseInterfaces
{
    /// <summary>
    /// This is internal, but its InterfaceDeclaration still makes the generator emit a public
    /// IPmRecentHardwareItemCollection dispatch interface.
    /// </summary>
    [ComVisible(false)]
    [System.ComponentModel.Description("IPmRecentHardwareItemCollection Interface")]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmRecentHardwareItemCollection", ComInterfaceType.InterfaceIsIDispatch)]
    internal interface IPmRecentHardwareItemCollectionInternal
    {
        /// <summary>
        /// Returns the number of members in the collection.
        /// </summary>
        /// <returns>Returns the number of members in the collection.</returns>
        int Count
        {
            // This counts the direct entries only; nested items are reached through each item's
            // Children collection.
            [System.ComponentModel.Description("Returns the number of members in the collection.")]
            get;
        }

        /// <summary>
        /// Returns an enumerator for the register infos collection.
        /// </summary>
        /// <returns>Returns an enumerator for the register infos collection.</returns>
        [System.ComponentModel.Description("Returns an enumerator for the register infos collection.")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Returns the register information from the collection specified by the index.
        /// </summary>
        /// <param name="Index">The index of the member you want to retrieve.</param>
        /// <returns>Returns the register information from the collection specified by the index.</returns>
        [System.ComponentModel.Description("Returns the register information from the collection specified by the index.")]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        IPmRecentHardwareItem Item(object Index);

        /// <summary>
        /// Checks whether register information exists in the register information collection.
        /// </summary>
        /// <param name="Index">The number or the name of the requested register information.</param>
        /// <returns><see langword="True" /> if the register information exists in the register info collection, <see langword="False" /> the element is not found.</returns>
        [System.ComponentModel.Description("Checks whether register information exists in the register information collection.")]
        bool Contains(object Index);
    }
}

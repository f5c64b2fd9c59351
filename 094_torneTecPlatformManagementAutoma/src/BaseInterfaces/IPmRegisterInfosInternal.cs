using System.Collections;
using System.Runtime.InteropServices;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.BaseInterfaces
{
    /// <summary>
    /// This is the source for the generated IPmRegisterInfos interface; unlike the processing unit
    /// infos, it supports removal but not Add.
    /// </summary>
    [ComVisible(false)]
    [System.ComponentModel.Description("IPmRegisterInfosInternal Interface")]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmRegisterInfos", ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmRegisterInfosInternal
    {
        /// <summary>
        /// Returns the number of members in the collection.
        /// </summary>
        /// <returns>Returns the number of members in the collection.</returns>
        int Count
        {
            // This falls by one after each successful Remove, and to zero after a successful
            // RemoveAll.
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
        object Item(object Index);

        /// <summary>
        /// Checks whether register information exists in the register information collection.
        /// </summary>
        /// <param name="Index">The number or the name of the requested register information.</param>
        /// <returns><see langword="True" /> if the register information exists in the register info collection, <see langword="False" /> the element is not found.</returns>
        [System.ComponentModel.Description("Checks whether register information exists in the register information collection.")]
        bool Contains(object Index);

        /// <summary>
        /// Removes register information from the collection.
        /// </summary>
        /// <param name="Index">The index of the member you want to remove.</param>
        [System.ComponentModel.Description("Removes register information from the collection.")]
        void Remove(object Index);

        /// <summary>
        /// Removes all register information from the collection.
        /// </summary>
        /// <returns><see langword="True" /> if removing all information was successful, <see langword="False" /> otherwise.</returns>
        [System.ComponentModel.Description("Removes all register information from the collection.")]
        bool RemoveAll();
    }
}

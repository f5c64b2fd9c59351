using System.Collections;
using System.Runtime.InteropServices;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.BaseInterfaces
{
    /// <summary>
    /// This is the source for the generated IPmRecentPlatformConfiguration interface; besides
    /// lookup it manages entries by activating, removing, importing and exporting them.
    /// </summary>
    [ComVisible(false)]
    [System.ComponentModel.Description("IPmRecentPlatformConfigurationInternal Interface")]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmRecentPlatformConfiguration", ComInterfaceType.InterfaceIsIDispatch)]
    internal interface IPmRecentPlatformConfigurationInternal
    {
        /// <summary>
        /// Returns the number of members in the collection.
        /// </summary>
        /// <returns>Returns the number of members in the collection.</returns>
        int Count
        {
            // After RemoveAll this becomes zero; Import raises it by the entries read from the
            // file.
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
        /// Activates the specified entry in the recent platform configuration collection.
        /// </summary>
        /// <param name="Item">The index of a member or a <see cref="System.Object" /> that you want to activate.</param>
        [System.ComponentModel.Description("Activates the specified entry in the recent platform configuration collection.")]
        void Activate(object Item);

        /// <summary>
        /// Deactivates the specified entry in the recent platform configuration collection.
        /// </summary>
        /// <param name="Item">The index of a member or a <see cref="System.Object" /> that you want to deactivate.</param>
        [System.ComponentModel.Description("Deactivates the specified entry in the recent platform configuration collection.")]
        void Deactivate(object Item);

        /// <summary>
        /// Removes the specified entry from the recent platform configuration collection.
        /// </summary>
        /// <param name="Item">The index of a member or a <see cref="System.Object" /> that you want to remove.</param>
        [System.ComponentModel.Description("Removes the specified entry from the recent platform configuration collection.")]
        void Remove(object Item);

        /// <summary>
        /// Removes all entries from the recent platform configuration collection.
        /// </summary>
        [System.ComponentModel.Description("Removes all entries from the recent platform configuration collection.")]
        void RemoveAll();

        /// <summary>
        /// Imports the comprised platform entries from the passed file to the recent platform configuration and registers them.
        /// </summary>
        /// <param name="FileFullPath">The name of the XML file the platform entries are imported from.</param>
        [System.ComponentModel.Description("Imports the comprised platform entries from the passed file to the recent platform configuration and registers them.")]
        void Import(string FileFullPath);

        /// <summary>
        /// Exports the recent hardware configuration to the passed file.
        /// </summary>
        /// <param name="FileFullPath">The name of the XML file the platform entries are exported to.</param>
        /// <param name="OverwriteExistingFile"><see langword="True" /> if an existing file should be overwritten, <see langword="False" /> otherwise.</param>
        [System.ComponentModel.Description("Exports the recent hardware configuration to the passed file.")]
        void Export(string FileFullPath, bool OverwriteExistingFile);
    }
}

using System.Collections;
using System.Runtime.InteropServices;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.BaseInterfaces
{
    /// <summary>
    /// Hidden from COM itself; the InterfaceDeclaration attribute makes the generator emit the
    /// public dispatch interface IPmPlatformNames from these members.
    /// </summary>
    [ComVisible(false)]
    [System.ComponentModel.Description("IPmSeekedPlatformsInternal Interface")]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmPlatformNames", ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmPlatformNamesInternal
    {
        /// <summary>
        /// Returns the number of platform names in the collection.
        /// </summary>
        /// <returns>Returns the number of platform names in the collection.</returns>
        int Count
        {
            // Count bounds the valid values for Item, so scripts loop from the first index to
            // Count.
            [System.ComponentModel.Description("Returns the number of platform names in the collection.")]
            get;
        }

        /// <summary>
        /// Returns an enumerator for the platform names collection.
        /// </summary>
        /// <returns>Returns an enumerator for the platform names collection.</returns>
        [System.ComponentModel.Description("Returns an enumerator for the platform names collection.")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Returns the platform name from the collection specified by the index.
        /// </summary>
        /// <param name="Index">The index of the member you want to retrieve.</param>
        /// <returns>Returns the platform name from the collection specified by the index.</returns>
        [System.ComponentModel.Description("Returns the platform name from the collection specified by the index.")]
        string Item(int Index);

        /// <summary>
        /// Checks whether a platform name exists in the platforms collection.
        /// </summary>
        /// <param name="Index">The number or the name of the requested hardware component.</param>
        /// <returns>Returns True if the platform name exists in the collection, False otherwise.</returns>
        [System.ComponentModel.Description("Checks whether a platform name exists in the platforms collection.")]
        bool Contains(object Index);
    }
}

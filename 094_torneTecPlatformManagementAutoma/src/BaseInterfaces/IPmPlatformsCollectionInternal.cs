using System.Collections;
using System.Runtime.InteropServices;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.BaseInterfaces
{
    /// <summary>
    /// This declaration feeds the generated IPmPlatformsCollection dispatch interface, while the
    /// type stays hidden from COM.
    /// </summary>
    [ComVisible(false)]
    [System.ComponentModel.Description("IPmPlatformsCollectionInternal Interface")]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmPlatformsCollection", ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmPlatformsCollectionInternal
    {
        /// <summary>
        /// Returns the number of platforms in the collection.
        /// </summary>
        /// <returns>Returns the number of platforms in the collection.</returns>
        int Count
        {
            // Item and Contains accept either a number or a name, so Count only bounds the numeric
            // form.
            [System.ComponentModel.Description("Returns the number of platforms in the collection.")]
            get;
        }

        /// <summary>
        /// property _NewEnum
        /// </summary>
        /// <returns>An enumerator for the member in the collection.</returns>
        [System.ComponentModel.Description("property _NewEnum")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Returns the platform from the collection specified by the index.
        /// </summary>
        /// <param name="Index">Index of the member you want to retrieve.</param>
        /// <returns>An object.</returns>
        [System.ComponentModel.Description("Returns the platform from the collection specified by the index.")]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item(object Index);

        /// <summary>
        /// Checks whether a platform exists in the platforms collection.
        /// </summary>
        /// <param name="Index">The number or the name of the requested hardware component.</param>
        /// <returns><see langword="True" /> if the platform exists in the collection, <see langword="False" /> otherwise.</returns>
        [System.ComponentModel.Description("Checks whether a platform exists in the platforms collection.")]
        bool Contains(object Index);
    }
}

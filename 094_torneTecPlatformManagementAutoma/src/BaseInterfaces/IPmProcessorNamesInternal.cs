using System.Collections;
using System.Runtime.InteropServices;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.BaseInterfaces
{
    /// <summary>
    /// It feeds the generated IPmProcessorNames interface, the element type returned by
    /// IPmPlatformProcessorNames.Item.
    /// </summary>
    [ComVisible(false)]
    [System.ComponentModel.Description("IPmProcessorNamesInternal Interface")]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmProcessorNames", ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmProcessorNamesInternal
    {
        /// <summary>
        /// Returns the number of processorboards in the collection.
        /// </summary>
        /// <returns>Returns the number of processorboards in the collection.</returns>
        int Count
        {
            // Item takes an object, so the count bounds only numeric access; access by name does
            // not depend on it.
            [System.ComponentModel.Description("Returns the number of processorboards in the collection.")]
            get;
        }

        /// <summary>
        /// Returns an enumerator for the processorboards.
        /// </summary>
        /// <returns>Returns an enumerator for the processorboards.</returns>
        [System.ComponentModel.Description("Returns an enumerator for the processorboards.")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Returns a processorboards from the collection.
        /// </summary>
        /// <param name="Index">The index of the member you want to retrieve.</param>
        /// <returns>Returns the processorboards from the collection.</returns>
        [System.ComponentModel.Description("Returns a processorboards from the collection.")]
        IPmProcessorName Item(object Index);

        /// <summary>
        /// Returns True if an element that is accessible by the specified string is in the collection.
        /// </summary>
        /// <param name="Index">The key string of the element that you want to search for.</param>
        /// <returns>Returns True if the element is found.</returns>
        [System.ComponentModel.Description("Returns True if an element that is accessible by the specified string is in the collection.")]
        bool Contains(object Index);
    }
}

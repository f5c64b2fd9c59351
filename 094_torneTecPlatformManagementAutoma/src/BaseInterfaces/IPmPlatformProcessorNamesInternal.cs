using System.Collections;
using System.Runtime.InteropServices;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.BaseInterfaces
{
    /// <summary>
    /// The generated IPmPlatformProcessorNames dispatch interface is built from this declaration;
    /// the type itself stays invisible to COM.
    /// </summary>
    [ComVisible(false)]
    [System.ComponentModel.Description("IPmPlatformProcessorNamesInternal Interface")]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmPlatformProcessorNames", ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmPlatformProcessorNamesInternal
    {
        /// <summary>
        /// Returns the number of processorboards in the collection.
        /// </summary>
        /// <returns>Returns the number of processorboards in the collection.</returns>
        int Count
        {
            // The result counts processor-board groups, one IPmProcessorNames per entry, not
            // individual names.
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
        IPmProcessorNames Item(object Index);

        /// <summary>
        /// Returns True if an element that is accessible by the specified string is in the collection.
        /// </summary>
        /// <param name="Index">The key string of the element that you want to search for.</param>
        /// <returns>Returns True if the element is found.</returns>
        [System.ComponentModel.Description("Returns True if an element that is accessible by the specified string is in the collection.")]
        bool Contains(object Index);
    }
}

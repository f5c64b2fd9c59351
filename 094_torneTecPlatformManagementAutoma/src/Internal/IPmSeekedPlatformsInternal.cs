using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Contains the collection of activated platforms of the active experiment on the host pc and the activated platforms instances in the experiment.
    /// </summary>
    /// <remarks>This properties collection object offers a standard collection which is used by most objects, e.g. Platforms. 
    /// Here is the collection of IPmPlatform objects which provides access to all platform specific objects. A collection object 
    /// always provides access to the elements of this collection using indices (standard collection mechanism).
    /// Platforms for this collection will be seeked on all physically connected PCI sockets. This is a feature for automation programs.</remarks>
    [Description("IPmSeekedPlatformsInternal Interface")]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmSeekedPlatforms", ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(false)]
    public interface IPmSeekedPlatformsInternal
    {
        /// <summary>
        /// Returns the number of platforms in the collection.
        /// </summary>
        /// <value>
        /// The number of platforms in the platforms collection.
        /// </value>
        int Count { [Description("Returns the number of platforms in the collection.")] get; }

        /// <summary>
        /// Returns an enumerator for the platforms collection.
        /// </summary>
        /// <returns>
        /// Enumerator for the platforms collection.
        /// </returns>
        [Description("Returns an enumerator for the platforms collection.")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Returns the platform from the collection specified by the index.
        /// </summary>
        /// <param name="Index">The index of the platform to return.</param>
        [Description("Returns the platform from the collection specified by the index.")]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item(object Index);

        /// <summary>
        /// Checks whether a platform exists in the platforms collection.
        /// </summary>
        /// <param name="Index">The platform index or name.</param>
        /// <returns>
        /// <value>TRUE</value> if the platform exists, otherwise FALSE.
        /// </returns>
        [Description("Checks whether a platform exists in the platforms collection.")]
        bool Contains(object Index);

        /// <summary>
        /// Returns the collection of platform unique names.
        /// </summary>
        /// <value>
        /// The collection of platform unique names.
        /// </value>
        [Description("Returns the collection of platform unique names.")]
        IPmPlatformNames UniqueNames { get; }
    }
}

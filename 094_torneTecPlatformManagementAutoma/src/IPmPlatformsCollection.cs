using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;

using torneTec.PlatformManagement.Automation.BaseInterfaces;

namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// Read-only counterpart of IPmPlatforms: it has no add, remove or rename members, so it needs
    /// no configuration access rule.
    /// </summary>
    [ComVisible(true)]
    [Guid("a600847c-85ad-4066-9b90-88278ba42e08")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmPlatformsCollectionInternal Interface")]
    public interface IPmPlatformsCollection
    {
        /// <summary>
        /// Returns the number of platforms in the collection.
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformsCollectionInternal))]
        int Count { [Description("Returns the number of platforms in the collection.")] get; }

        /// <summary>
        /// Returns the platform from the collection specified by the index.
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformsCollectionInternal))]
        [Description("Returns the platform from the collection specified by the index.")]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item(object Index);

        /// <summary>
        /// Checks whether a platform exists in the platforms collection.
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformsCollectionInternal))]
        [Description("Checks whether a platform exists in the platforms collection.")]
        bool Contains(object Index);

        /// <summary>
        /// Exposed as _NewEnum so that scripts can use For Each over the collection.
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformsCollectionInternal))]
        [Description("property _NewEnum")]
        IEnumerator GetEnumerator();
    }
}

using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// Interface providing access to a collection of properties.
    /// </summary>
    [ComVisible(true)]
    [Guid("8980fbf3-ff20-4714-a825-02d07ed14300")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Description("Interface providing access to a collection of properties.")]
    public interface IPmProperties
    {
        /// <summary>
        /// Gets the number of the properties in the collection.
        /// </summary>
        [MethodOrigin(typeof(Internal.IPmPropertiesInternal))]
        int Count { [Description("Gets the number of the properties in the collection.")] get; }

        /// <summary>
        /// Returns a property according to the specified index or name.
        /// </summary>
        /// <param name="Index">The property index or name.</param>
        [MethodOrigin(typeof(Internal.IPmPropertiesInternal))]
        [Description("Returns a property according to the specified index or name.")]
        IPmProperty Item(object Index);

        /// <summary>
        /// Exposed to scripts as the collection enumerator, so For Each works over the properties.
        /// </summary>
        [MethodOrigin(typeof(Internal.IPmPropertiesInternal))]
        [Description("Gets an enumerator for the collection.")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Indicates whether the collection contains a property with the specified index or name.
        /// </summary>
        /// <param name="Index">The specified index or name.</param>
        [MethodOrigin(typeof(Internal.IPmPropertiesInternal))]
        [Description("Indicates whether the collection contains a property with the specified index or name.")]
        bool Contains(object Index);
    }
}

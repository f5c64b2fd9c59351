using System.Collections;
using System.ComponentModel;

using torneTec.Common.Types.InterfaceGenerator;

using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Represents a collection of subitem property collection like plugin IO, application parameters
    /// that can be enumerated.
    /// </summary>
    [ComVisible(false)]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmSubItemPropertyList", ComInterfaceType.InterfaceIsIDispatch)]
    [Description("Interface providing access to a collection of subitem property collection like plugin IO Modules etc.")]
    public interface IPmSubItemPropertyListInternal
    {
        /// <summary>
        /// Returns the number of subitem property collections in the collection.
        /// </summary>
        int Count { [Description("Gets the number of the property collections in the collection.")] get; }

        /// <summary>
        /// Gets an enumerator for the collection.
        /// </summary>
        [Description("Gets an enumerator for the collection.")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Returns the subitem property collection from this collection that is specified by a name, if the
        /// subitem property collection doesn't support indexed access.
        /// </summary>
        [Description("Returns a property according to the specified index or name.")]
        IPmProperties Item(object Index);
    }
}

using System.Collections;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Represents a collection of units in the system that can be enumerated.
    /// </summary>
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmUnits", System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComVisible(false)]
    [Description("IPmUnits Interface")]
    public interface IPmUnitsInternal
    {
        #region Methods and Properties
        /// <summary>
        /// Returns the number of members in the collection.
        /// </summary>
        int Count { [Description("Returns the number of members in the collection.")] get; }

        /// <summary>
        /// Returns the registration info from the collection specified by the index.
        /// </summary>
        [Description("Returns the registration info from the collection specified by the index.")]
        object Item(int Index);

        /// <summary>
        /// Get an enumerator from this object.
        /// </summary>
        [Description("property _NewEnum")]
        IEnumerator GetEnumerator();
        #endregion
    }
}

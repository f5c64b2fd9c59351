using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Represents a unit in the system.
    /// </summary>
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmUnit", System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This way this interface is declared is normal.")]
    [BaseInterfaces("IPmRackNameOwningHardwareElement")]
    [System.Runtime.InteropServices.ComVisible(false)]
    [Description("IPmUnit Interface")]
    public interface IPmUnitInternal
    {   
        #region Methods and Properties
        /// <summary>
        /// Returns the name of the unit.
        /// </summary>
        string Name { [Description("Gets the name of the unit.")] get; }

        /// <summary>
        /// Sets the name of the unit.
        /// </summary>
        void SetName(string Name);


        /// <summary>
        /// Returns the type of the unit.
        /// </summary>
        string Type { [Description("Gets the type of the unit.")] get; }
        /// <summary>
        /// Returns the platform's supported property collection of the platform properties.
        /// </summary>
        IPmProperties Properties { [Description("Gets the supported property collection of the platform properties.")] get; }
        #endregion
    }
}

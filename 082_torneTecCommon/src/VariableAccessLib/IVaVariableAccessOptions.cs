using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// Undocumented
    /// Interface to change variable access options
    /// </summary>
    [ComVisible(true)]
    [Guid("3BAAE185-E71E-40C0-8CE3-FE1106C3B698")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IVaVariableAccessOptions
    {
        /// <summary>
        /// Returns value indicating whether the option UseDisplayIdentifier is true or false
        /// </summary>
        bool UseDisplayIdentifier { get; }

        /// <summary>
        /// Returns whether unit has been activated to accumulate a direction by changes until <see cref="IVaVariableValue.DelayedValue"/> is written to the variable
        /// </summary>
        bool DelayedModeActive { get; set; }
    }
}

using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// Interface <see cref="IVaModeDependentVariableInfo"/> is defined for describing different characteristics of the underlying
    /// variable, which are depending on the current access mode respectively.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("EC1A4038-E418-4B32-8251-3215DE1380BC")]
    public interface IVaModeDependentVariableInfo
    {
        /// <summary>
        /// Returns whether the writing of data is possible with the variable.
        /// </summary>
        /// <returns>TRUE if write access for this variable is possible, FALSE otherwise.</returns>
        bool WritePossible { get; }


        /// <summary>
        /// Returns whether the reading of data is possible.
        /// </summary>
        /// <returns>TRUE if read access for this variable is possible, FALSE otherwise.</returns>
        bool ReadPossible { get; }


        /// <summary>
        /// Returns the unit of the variable. Units including a slash (e.g. m/s) are not equidistant and uuse the logarithmic scale.
        /// </summary>
        string Unit { get; }

        /// <summary>
        /// Returns the format of the variable (e.g. %4.1f).
        /// </summary>
        string DisplayFormat { get; }

        /// <summary>
        /// Returns the small increment for continuous variables; empty on discrete variables.
        /// </summary>
        double SmallIncrement { get; }

        /// <summary>
        /// Returns the big increment for continuous variables; empty on discrete variables.
        /// </summary>
        double BigIncrement { get; }

        /// <summary>
        /// Returns the minimum variable value, recommended by the manufacturer of this variable.
        /// </summary>
        object MinWeak { get; }

        /// <summary>
        /// Returns the maximum variable value, recommended by the manufacturer of this variable.
        /// </summary>
        object MaxWeak { get; }

        /// <summary>
        /// Returns the minimum variable value, below which this variable should (must) not be set.
        /// </summary>
        object MinHard { get; }

        /// <summary>
        /// Returns the maximum variable value, above which this variable should (must) not be set.
        /// </summary>
        object MaxHard { get; }

        /// <summary>
        /// Returns the display range of the variable.
        /// </summary>
        IVaRange DisplayRange { get; }
    }
}

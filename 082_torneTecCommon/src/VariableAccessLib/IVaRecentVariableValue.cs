using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// <see cref="IVaRecentVariableValues"/> provides access to the values that were written to a variable and the corresponding time of 
    /// when the writing process started. The values are obtained on a PC to display or store the values written via write back using 
    /// the variable properties or to create new write back definitions.
    /// </summary>
    [ComVisible(true)]
    [Guid("2B6A69A7-F9C1-4AE8-A081-52446F82FC27")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IVaRecentVariableValue
    {
        /// <summary>
        /// Gets the written source value.
        /// </summary>
        object SourceValue { get; }

        /// <summary>
        /// Gets the converted (scaled) written value.
        /// </summary>
        object ConvertedValue { get; }

        /// <summary>
        /// Gets the time where the recent value has been pushed to the target.
        /// </summary>
        DateTime Time { get; }

        /// <summary>
        /// Sets a recent value on the target.
        /// </summary>
        /// <remarks>
        /// Only those values included in the enumeration are written that have a type equal to the variable type, regardless of the current access type.
        /// </remarks>
        void Write();
    }
}

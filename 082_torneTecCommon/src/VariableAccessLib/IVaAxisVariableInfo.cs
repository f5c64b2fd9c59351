using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// A collection of additional functions to query characteristics of axis variables.
    /// </summary>
    [ComVisible(true)]
    [Guid("3E7D4C11-3380-49EA-8D4E-FFDBEAFECC6A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVaAxisVariableInfo
    {
        /// <summary>
        /// Gets the number of measured data points for this variable.
        /// </summary>
        int NumberOfPoints { get; }


        /// <summary>
        /// Gets whether the number of measured data points for the variable is resizeable.
        /// <br />
        /// If TRUE is returned, then the property *NumberOfPoints* returns a
        /// single minus one (-1). This shows that the actual number of points can differ.
        /// <br />
        /// If FALSE is returned, the property *NumberOfPoints* returns the related value.
        /// </summary>
        bool IsResizeable { get; }


        /// <summary>
        /// Gets whether the axis variable is a common axis.<br />
        /// A common axis variable is the first axis variable at the first member signal in the first bundle.
        /// These axis variables display the axis information for all the signals presented under this signal type in Instrument Selection. 
        /// </summary>
        bool IsCommon { get; }


        /// <summary>
        /// Gets the kind of axis the axis variable represents.
        /// </summary>
        VaAxisKindConstants AxisKind { get; }


        /// <summary>
        /// Gets whether the number of measured data points for the variable is already defined.
        /// <br />
        /// If TRUE is returned, then the property *NumberOfPoints* returns the defined value.
        /// <br />
        /// If FALSE is returned, then the property *NumberOfPoints* returns a single minus one (-1).
        /// This shows that the actual number of points can differ.
        /// </summary>
        bool NumberOfPointsIsDefined { get; }


        /// <summary>
        /// Gets whether the source address for the variable is already defined.
        /// <br />
        /// If TRUE is returned, then the property *SourceAddress* returns the defined value. Additionally, the property *SourceInfo*
        /// returns a valid *IVariableSourceInfo* instance.
        /// <br />
        /// If FALSE is returned, then the property *SourceAddress* returns the value zero (0) and the property *SourceInfo*
        /// returns an empty object.
        /// </summary>
        bool SourceAddressIsDefined { get; }

    }
}

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.Common.ValueHistory {

  /// <summary>
  /// Dual interface so both vtable and IDispatch clients can read the values.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IDSValueHistoryElement {

    /// <summary>
    /// SourceValue is the raw input and ConvertedValue the result after the conversion expression;
    /// Time records the last modification.
    /// </summary>
    void Write();

    /// <summary>
    /// Gets the source value value history element
    /// </summary>
    /// <remarks>The source value as arithmetic operation input</remarks>
    object SourceValue { get;} 	

    /// <summary>
    /// Gets the converted value value history element, post conversion
    /// </summary>
    /// <remarks>The internal variable converts the value from the source value to the result via the conversion expression.
    /// This Conversion Expression value is kept here</remarks> 
    object ConvertedValue { get;} 	

    /// <summary>
    /// Gets time
    /// </summary>
    /// <remarks>The time when the value history element has been modified </remarks>
    DateTime Time { get;} 
	}
}

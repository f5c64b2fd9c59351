using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This element can be used for more complex computations.
  /// </summary>
  public interface ICompuGenericMath : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IFormulaExpression
  {
    /// <summary>
    /// Gets or sets the attribute 'level'.
    /// computation level of a generic formula (e.g. byte-level of a cyclic redundancy check). If this value is not specified, the level is set to 1 (bit-level). level=0 is used to determine the bit- or byte order before other computations start.
    /// </summary>
    string Level { get; set; }
    /// <summary>
    /// Gets or sets the attribute 'value'.
    /// used to specify the first input value for an iterative computation.
    /// </summary>
    string Value { get; set; }
  }
}

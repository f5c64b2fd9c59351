using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This element aggregates the CompuScales of the CompuMethod (either INTERNAL-TO-PHYSICAL or PHYSICAL-TO-INTERNAL) and defines optionally the default value in case that a value cannot be mapped by using the scales. The Internal Variable contains a computation internal value of ValueType.
  /// </summary>
  public interface ICompu : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, ICompuScales
  {
    /// <summary>
    /// Gets or sets the child element 'CompuDefaultValue'.
    /// This is the default value from which other values deviate by means of the attribute isAbstract. This is not applicable for the Compu contained in the CompuMethod.
    /// </summary>
    ICompuConst CompuDefaultValue { get; set; }
    /// <summary>
    /// Creates an instance of the aggregatable element 'CompuDefaultValue' of the composition 'CompuDefaultValue'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    ICompuConst CreateCompuDefaultValue();
  }
}

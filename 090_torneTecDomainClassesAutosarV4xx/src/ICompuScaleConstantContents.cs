using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// A constant to be used for the calculation of the contents.
  /// </summary>
  public interface ICompuScaleConstantContents : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, ICompuScaleContents
  {
    /// <summary>
    /// Gets or sets the child element 'CompuConst'.
    /// A numerical value to be used for the calculation of the contents. Also see defaultValue of compuInternalToPhys or compuPhysToInternal in CompuMethod.
    /// </summary>
    ICompuConst CompuConst { get; set; }
    /// <summary>
    /// Creates an instance of the aggregatable element 'CompuConst' of the composition 'CompuConst'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    ICompuConst CreateCompuConst();
  }
}

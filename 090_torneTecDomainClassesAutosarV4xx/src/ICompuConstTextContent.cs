using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This element has one direction for a relationship between a Phys or Internal value and can be used in CompuScales and CompuDefaultValue.
  /// </summary>
  public interface ICompuConstTextContent : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, ICompuConstContent
  {
    /// <summary>
    /// Gets or sets the child element 'Vt'.
    /// TextValue for this CompuScale.
    /// </summary>
    IVerbatimString Vt { get; set; }
    /// <summary>
    /// Creates an instance of the aggregatable element 'Vt' of the composition 'Vt'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    IVerbatimString CreateVt();
  }
}

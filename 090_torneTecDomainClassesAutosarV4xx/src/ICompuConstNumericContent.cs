using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This element has one direction for a relationship between a Phys or Internal value and can be used in CompuScales and CompuDefaultValue.
  /// </summary>
  public interface ICompuConstNumericContent : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, ICompuConstContent
  {
    /// <summary>
    /// Gets or sets the attribute 'v'.
    /// Constant Value for this CompuScale
    /// </summary>
    string V { get; set; }
  }
}

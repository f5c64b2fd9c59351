using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This meta class represents the ability to specialize the CompuMethod such that it that represents different mappings of internal and physical values depending on value ranges denoted as Scale.
  /// </summary>
  public interface ICompuScales : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
  {
    /// <summary>
    /// Gets the aggregated objects of type 'CompuScale'
    /// of the aggregation 'CompuScales'.
    /// CompuScales are the building blocks of the mapping of Physical domain to Internal domain or vice versa.
    /// </summary>
    ICompuScaleCollection CompuScales { get; }
  }
}

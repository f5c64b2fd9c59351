using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// Defines the coefficients of a polynomial
  /// </summary>
  public interface ICompuNominatorDenominator : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
  {
    /// <summary>
    /// Gets the aggregated objects of type 'NumericalValueVariationPoint'
    /// of the aggregation 'Vs'.
    /// Parameters for the numerator or denominator
    /// </summary>
    INumericalValueVariationPointCollection Vs { get; }
  }
}

using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// Rational coefficients describing this CompuScale. The f(x) = (p(x))/(q(x)) where p and q are polynomials of arbitrary degree. As special case either the numerator of denominator themselves can be constant.
  /// </summary>
  public interface ICompuRationalCoeffs : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, ICompuScale_ChoiceItem
  {
    /// <summary>
    /// Gets or sets the child element 'CompuNumerator'.
    /// </summary>
    ICompuNominatorDenominator CompuNumerator { get; set; }
    /// <summary>
    /// Gets or sets the child element 'CompuDenominator'.
    /// coefficients of the denominator
    /// </summary>
    ICompuNominatorDenominator CompuDenominator { get; set; }
    /// <summary>
    /// Creates an instance of the aggregatable element 'CompuNumerator' of the composition 'CompuNumerator'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    ICompuNominatorDenominator CreateCompuNumerator();
    /// <summary>
    /// Creates an instance of the aggregatable element 'CompuDenominator' of the composition 'CompuDenominator'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    ICompuNominatorDenominator CreateCompuDenominator();
  }
}

using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// Formula to be used within CompuScales for the calculation of the contents.
  /// </summary>
  public interface ICompuScaleRationalFormula : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, ICompuScaleContents
  {
    /// <summary>
    /// Gets or sets the child element 'CompuRationalCoeffs'.
    /// Rational coefficients to be used for the calculation of the contents.
    /// </summary>
    ICompuRationalCoeffs CompuRationalCoeffs { get; set; }
    /// <summary>
    /// Creates an instance of the aggregatable element 'CompuRationalCoeffs' of the composition 'CompuRationalCoeffs'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    ICompuRationalCoeffs CreateCompuRationalCoeffs();
  }
}

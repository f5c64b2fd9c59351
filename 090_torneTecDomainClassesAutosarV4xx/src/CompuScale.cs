using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using System.Linq;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This meta class represent the granularity to which the mapping between an internal value and a physical value can be made within a variation point.
  /// </summary>
  public interface ICompuScale : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IHasVariationPoint
  {
    /// <summary>
    /// Gets or sets the attribute 'a2lDisplayText'.
    /// This is the display text as it appears in the A2L file
    /// </summary>
    string A2LDisplayText { get; set; }
    /// <summary>
    /// Gets or sets the child element 'ShortLabel'.
    /// Short Label of the Scale
    /// </summary>
    IIdentifier ShortLabel { get; set; }
    /// <summary>
    /// Gets or sets the child element 'Symbol'.
    /// This is the symbol for a C-Code implementation of the mapping defined by by the CompuMethod. The symbol attribute is used to get the semantic value from the value received by the MC Support. The MCSupport is informed about the symbol by setting the variable that is used to represent the semantic, value meaning that a symbol is not 'a name the Data Object' but 'a name for the value of the variable'. A good symbol will be something like 'ReqBoostPressure' for a boost pressure sensor. The value received will be an 'A/D representation' that needs to be mapped to get the real value the symbol stands for.
    /// </summary>
    ICIdentifier Symbol { get; set; }
    /// <summary>
    /// Gets or sets the child element 'Desc'.
    /// Description of the CompuScale
    /// </summary>
    IMultiLanguageOverviewParagraph Desc { get; set; }
    /// <summary>
    /// Gets or sets the child element 'Mask'.
    /// This is the mask to identify the context of data depending on the Type of the CompuMethod. The Type enumeration identifies whether the mask should be used to identify an identity, a group, a group and identity, or an identity and group for the purpose of getting the bitwise AND right.
    /// </summary>
    string Mask { get; set; }
    /// <summary>
    /// Gets or sets the child element 'LowerLimit'.
    /// This is the range of validity of the scaling specified as the lower limit in internal value representation. For performance reasons range check elements are assigned to intervals relating to internal values. This means that the validity checks are performed at the SW-C application level even if the CompuMethod is assigned to an SenderReceiverInterface. In the latter case the validity check shall be done before the SW-C specific transformation. Although there are two attributes available the Internal validity range is defined using exactly one of the limit elements. The question if INTERNAL-LIMITS or PHYS-LIMITS is used is determined by the aggregation of either 'LowerLimit' (failing PHYS-LIMIT if absent) or 'CompuInverseValue/LowerLimit'.
    /// </summary>
    ILimit LowerLimit { get; set; }
    /// <summary>
    /// Gets or sets the child element 'UpperLimit'.
    /// Upper limit for the internal value. the corresponding remarks apply as specified in LowerLimit.
    /// </summary>
    ILimit UpperLimit { get; set; }
    /// <summary>
    /// Gets or sets the child element 'CompuInverseValue'.
    /// The CompuInverseValue is a simplification of the value chain between internal values and physical values. This only works if the CompuMethod is 1:1 (same value type and same unit). The CompuInverseValue defines the inverse transformation from internal to physical.
    /// </summary>
    ICompuConst CompuInverseValue { get; set; }
    /// <summary>
    /// Gets or sets the choice item. The value null is returned if the sequence doesn't contain any data.
    /// By assigning a new value, all existing data in that sequence will be deleted.
    /// </summary>
    new ICompuScale_ChoiceItem ChoiceItem { get; set; }
    /// <summary>
    /// Gets or sets the descendant element at the end of the aggregation path 'ChoiceItem'/'CompuConst' (also see the choice item).
    /// Constant Value for this CompuScale. Also see defaultValue of compuInternalToPhys or compuPhysToInternal in CompuMethod.
    /// </summary>
    ICompuConst CompuConst { get; set; }
    /// <summary>
    /// Gets or sets the descendant element at the end of the aggregation path 'ChoiceItem'/'CompuRationalCoeffs' (also see the choice item).
    /// Rational coefficients describing this CompuScale. The f(x) = (p(x))/(q(x)) where p and q are polynomials of arbitrary degree. As special case either the numerator of denominator themselves can be constant.
    /// </summary>
    ICompuRationalCoeffs CompuRationalCoeffs { get; set; }
    /// <summary>
    /// Creates an instance of the aggregatable element 'ShortLabel' of the composition 'ShortLabel'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    IIdentifier CreateShortLabel();
    /// <summary>
    /// Creates an instance of the aggregatable element 'Symbol' of the composition 'Symbol'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    ICIdentifier CreateSymbol();
    /// <summary>
    /// Creates an instance of the aggregatable element 'Desc' of the composition 'Desc'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    IMultiLanguageOverviewParagraph CreateDesc();
    /// <summary>
    /// Creates an instance of the aggregatable element 'LowerLimit' of the composition 'LowerLimit'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    ILimit CreateLowerLimit();
    /// <summary>
    /// Creates an instance of the aggregatable element 'UpperLimit' of the composition 'UpperLimit'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    ILimit CreateUpperLimit();
    /// <summary>
    /// Creates an instance of the aggregatable element 'CompuInverseValue' of the composition 'CompuInverseValue'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    ICompuConst CreateCompuInverseValue();
    /// <summary>
    /// Creates an instance of the choice item 'CompuConst'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    ICompuConst CreateChoiceItemAsCompuConst();
    /// <summary>
    /// Creates an instance of the choice item 'CompuRationalCoeffs'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    ICompuRationalCoeffs CreateChoiceItemAsCompuRationalCoeffs();
  }

  /// <summary>
  /// The collection of the aggregated objects of type 'CompuScale'.
  /// </summary>
  public interface ICompuScaleCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ICompuScale>
  {
    /// <summary>
    /// Gets the element with the specified name.
    /// If more than one element with the specified name exists, an exception will be thrown.
    /// </summary>
    /// <param name="shortName">The short name of the element to find.</param>
    /// <returns>The object with the specified name.</returns>
    /// <exception cref="System.Exception">Various exceptions may be thrown, if errors occur.</exception>
    torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }
    /// <summary>
    /// Creates a new, unnamed aggregated instance of type 'CompuScale' and adds it to this collection.
    /// </summary>
    /// <returns>The new instance.</returns>
    /// <exception cref="System.Exception">Various exceptions may be thrown, if errors occur.</exception>
    ICompuScale AddNew();
  }
}

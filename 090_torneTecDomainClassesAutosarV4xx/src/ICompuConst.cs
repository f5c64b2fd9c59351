using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This element has one direction for a relationship between a Phys or Internal value and can be used in CompuScales and CompuDefaultValue.
  /// </summary>
  public interface ICompuConst : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, ICompuScale_ChoiceItem
  {
    /// <summary>
    /// Gets or sets the choice item. The value null is returned if the sequence doesn't contain any data.
    /// By assigning a new value, all existing data in that sequence will be deleted.
    /// </summary>
    new ICompuConst_ChoiceItem ChoiceItem { get; set; }
    /// <summary>
    /// Creates an instance of the choice item 'Vf'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    INumericalValueVariationPoint CreateChoiceItemAsVf();
    /// <summary>
    /// Creates an instance of the choice item 'V'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    INumericalValueObject CreateChoiceItemAsV();
    /// <summary>
    /// Creates an instance of the choice item 'Vt'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    IVerbatimString CreateChoiceItemAsVt();
    /// <summary>
    /// Gets or sets the descendant element at the end of the aggregation path 'Vf' (also see the choice item).
    /// Variation of the Value for this CompuScale.
    /// </summary>
    INumericalValueVariationPoint Vf { get; set; }
    /// <summary>
    /// Gets or sets the descendant element at the end of the aggregation path 'V' (also see the choice item).
    /// Constant Value for this CompuScale.
    /// </summary>
    INumericalValueObject V { get; set; }
    /// <summary>
    /// Gets or sets the descendant element at the end of the aggregation path 'Vt' (also see the choice item).
    /// TextValue for this CompuScale.
    /// </summary>
    IVerbatimString Vt { get; set; }
  }
}

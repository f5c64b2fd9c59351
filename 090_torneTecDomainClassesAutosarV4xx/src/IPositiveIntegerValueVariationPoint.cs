/*
 * An integer value that can vary. It is both an attribute value variation point and a formula
 * expression, and its content is a get-only collection of mixed content items.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPositiveIntegerValueVariationPoint : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAttributeValueVariationPoint, IFormulaExpression, IVariationPointProxy_ValueAccess
  {
    #region Public Properties
    IPositiveIntegerValueVariationPoint_MixedContentItemsCollection MixedContentItems { get;}
    #endregion

  }
}

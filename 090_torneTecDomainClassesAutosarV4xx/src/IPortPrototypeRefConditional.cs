/*
 * Wraps one port prototype reference together with a variation point, which it inherits through
 * IHasVariationPoint. The reference itself is get-only.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPortPrototypeRefConditional : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IHasVariationPoint
  {
    #region Public Properties
    IPortPrototypeObjectRef PortPrototypeRef { get;}
    #endregion

  }
}

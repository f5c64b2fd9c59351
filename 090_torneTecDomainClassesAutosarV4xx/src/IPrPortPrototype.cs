/*
 * A port prototype that is both provided and required: it inherits the abstract provided and
 * required port prototype interfaces, and it is a component type port. One get-only reference
 * gives its port interface.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPrPortPrototype : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPortPrototype, IAtpBlueprintable, IAtpFeature, IAtpPrototype, IHasVariationPoint, IAbstractProvidedPortPrototype, IAbstractRequiredPortPrototype, ISwComponentType_Port
  {
    #region Public Properties
    IPortInterfaceObjectRef ProvidedRequiredInterfaceTref { get;}
    #endregion

  }
}

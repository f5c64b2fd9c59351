/*
 * Describes a mapping from a port prototype blueprint to the port prototype derived from it. Both
 * ends are reference objects that are get-only here, so their Dest and Target are set on the
 * reference itself.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPortPrototypeBlueprintMapping : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAtpBlueprintMapping, IBlueprintMappingSet_BlueprintMap
  {
    #region Public Properties
    IPortPrototypeBlueprintObjectRef PortPrototypeBlueprintRef { get;}
    IPortPrototypeObjectRef DerivedPortPrototypeRef { get;}
    #endregion

  }
}

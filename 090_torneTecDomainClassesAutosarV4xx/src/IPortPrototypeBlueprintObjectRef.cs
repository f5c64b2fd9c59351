/*
 * A reference to a port prototype blueprint: Dest holds the subtype kind as an enum and Target
 * holds the referenced blueprint object. Both can be read and written.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPortPrototypeBlueprintObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
  {
    #region Public Properties
    PortPrototypeBlueprintSubtypesEnum Dest {get;set;}
    IPortPrototypeBlueprint Target {get;set;}
    #endregion

  }
}

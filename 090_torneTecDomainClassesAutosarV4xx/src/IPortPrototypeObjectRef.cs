/*
 * A reference to any port prototype subtype. Dest holds the subtype kind and Target the general
 * object, and there are settable typed accessors for the P, PR and R subtypes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPortPrototypeObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
  {
    #region Public Properties
    PortPrototypeSubtypesEnum Dest {get;set;}
    IPortPrototype Target {get;set;}
    /// <summary>
    /// The typed accessors sit beside Target; the interface does not say how they stay in step with
    /// it or with Dest.
    /// </summary>
    IPPortPrototype TargetAsPPortPrototype {get;set;}
    IPrPortPrototype TargetAsPrPortPrototype {get;set;}
    IRPortPrototype TargetAsRPortPrototype {get;set;}
    #endregion

  }
}

/*
 * Locates a port prototype inside an executable through three get-only references: a root software
 * component prototype, a collection of further component prototypes as context, and the target
 * port prototype.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPortPrototypeInExecutableInstanceRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAtpInstanceRef, IAbstractPortPrototypeInExecutableInstanceRef
  {
    #region Public Properties
    IRootSwComponentPrototypeObjectRef ContextRootSwComponentPrototypeRef { get;}
    /// <summary>
    /// A collection rather than a single reference, so the context can hold several component
    /// prototypes or none.
    /// </summary>
    ISwComponentPrototypeObjectRefCollection ContextComponentPrototypeRefs { get;}
    IPortPrototypeObjectRef TargetPortPrototypeRef { get;}
    #endregion

  }
}

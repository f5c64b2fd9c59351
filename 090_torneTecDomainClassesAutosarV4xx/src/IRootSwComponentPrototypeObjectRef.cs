/*
 * Declares a reference to a root software component prototype, pairing a Dest subtype enum with
 * the Target prototype.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRootSwComponentPrototypeObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
  {
    RootSwComponentPrototypeSubtypesEnum Dest { get; set; }
    IRootSwComponentPrototype Target { get; set; }
  }
}

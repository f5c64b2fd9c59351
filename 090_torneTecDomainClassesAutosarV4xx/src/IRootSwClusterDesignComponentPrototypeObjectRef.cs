/*
 * Declares a reference to a root software cluster design component prototype, with a Dest subtype
 * enum and a settable Target.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRootSwClusterDesignComponentPrototypeObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
  {
    RootSwClusterDesignComponentPrototypeSubtypesEnum Dest { get; set; }
    IRootSwClusterDesignComponentPrototype Target { get; set; }
  }
}

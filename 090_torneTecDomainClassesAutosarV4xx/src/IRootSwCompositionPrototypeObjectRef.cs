/*
 * Declares a reference to a root composition prototype, pairing a Dest subtype enum with the
 * Target prototype.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRootSwCompositionPrototypeObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
  {
    RootSwCompositionPrototypeSubtypesEnum Dest { get; set; }
    IRootSwCompositionPrototype Target { get; set; }
  }
}

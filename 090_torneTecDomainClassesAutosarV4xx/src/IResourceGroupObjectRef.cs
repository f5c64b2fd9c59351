/*
 * Declares a reference to a resource group, pairing a Dest subtype enum with the Target group.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IResourceGroupObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
  {
    ResourceGroupSubtypesEnum Dest { get; set; }
    IResourceGroup Target { get; set; }
  }
}

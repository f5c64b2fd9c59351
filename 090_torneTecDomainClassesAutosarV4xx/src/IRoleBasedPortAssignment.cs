/*
 * Declares a role bound to a read-only port prototype reference, with CreateRole building the role
 * identifier.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRoleBasedPortAssignment : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IHasVariationPoint
  {
    IPortPrototypeObjectRef PortPrototypeRef { get; }
    IIdentifier Role { get; set; }
    IIdentifier CreateRole();
  }
}

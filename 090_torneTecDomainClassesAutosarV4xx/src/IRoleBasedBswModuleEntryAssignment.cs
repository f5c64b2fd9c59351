/*
 * Declares a role-based module entry assignment with a read-only entry reference, an identifier
 * Role, and CreateRole to build it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRoleBasedBswModuleEntryAssignment : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IHasVariationPoint
  {
    IBswModuleEntryObjectRef AssignedEntryRef { get; }
    IIdentifier Role { get; set; }
    IIdentifier CreateRole();
  }
}

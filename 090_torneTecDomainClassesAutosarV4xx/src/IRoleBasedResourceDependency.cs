/*
 * Declares a role bound to a read-only software cluster resource reference. Unlike the other
 * role-based types here, it declares no variation point.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRoleBasedResourceDependency : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
  {
    ICpSoftwareClusterResourceObjectRef ResourceRef { get; }
    IIdentifier Role { get; set; }
    IIdentifier CreateRole();
  }
}

/*
 * Declares a list of role-based resource dependencies. It redeclares only AddNew and adds no
 * short-name indexer, unlike the other role-based collections here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRoleBasedResourceDependencyCollection : IAutosarObjectCollection<IRoleBasedResourceDependency>, IList<IRoleBasedResourceDependency>, IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
  {
    new IRoleBasedResourceDependency AddNew();
  }
}

/*
 * Declares a list of role-based MC data assignments. The short-name indexer is read-only and typed
 * as IAutosarReferrableObject, and AddNew returns the assignment.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRoleBasedMcDataAssignmentCollection : IAutosarObjectCollection<IRoleBasedMcDataAssignment>, IList<IRoleBasedMcDataAssignment>, IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
  {
    new IAutosarReferrableObject this[string shortName] { get; }
    new IRoleBasedMcDataAssignment AddNew();
  }
}

/*
 * Declares a list of role-based module entry assignments. Its short-name indexer is read-only and
 * returns IAutosarReferrableObject, not the assignment type, while AddNew returns the assignment.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRoleBasedBswModuleEntryAssignmentCollection : IAutosarObjectCollection<IRoleBasedBswModuleEntryAssignment>, IList<IRoleBasedBswModuleEntryAssignment>, IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
  {
    new IAutosarReferrableObject this[string shortName] { get; }
    new IRoleBasedBswModuleEntryAssignment AddNew();
  }
}

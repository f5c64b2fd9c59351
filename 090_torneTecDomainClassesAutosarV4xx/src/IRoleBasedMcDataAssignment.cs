/*
 * Declares a role tied to read-only collections of execution context references and MC data
 * instance references, with CreateRole for the role.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRoleBasedMcDataAssignment : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IHasVariationPoint
  {
    IRptExecutionContextObjectRefCollection ExecutionContextRefs { get; }
    IMcDataInstanceObjectRefCollection McDataInstanceRefs { get; }
    IIdentifier Role { get; set; }
    IIdentifier CreateRole();
  }
}

/*
 * Declares an Rpt component holding MC data assignments, Rpt executable entities and an
 * RpImplPolicy that CreateRpImplPolicy can build. The policy is settable, while both collections
 * are read-only.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRptComponent : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint
  {
    IRoleBasedMcDataAssignmentCollection McDataAssignments { get; }
    IRptImplPolicy RpImplPolicy { get; set; }
    IRptExecutableEntityCollection RptExecutableEntitys { get; }
    IRptImplPolicy CreateRpImplPolicy();
  }
}

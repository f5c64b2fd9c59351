/*
 * Declares a role with variable, parameter and per-instance memory references. The role and the
 * two settable references each have a Create method, while UsedPimRef is get-only.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRoleBasedDataAssignment : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IHasVariationPoint
  {
    IIdentifier Role { get; set; }
    IAutosarVariableRef UsedDataElement { get; set; }
    IAutosarParameterRef UsedParameterElement { get; set; }
    IPerInstanceMemoryObjectRef UsedPimRef { get; }
    IIdentifier CreateRole();
    IAutosarVariableRef CreateUsedDataElement();
    IAutosarParameterRef CreateUsedParameterElement();
  }
}

/*
 * Declares a role bound to a read-only implementation data type reference, with CreateRole
 * building the role identifier.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRoleBasedDataTypeAssignment : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IHasVariationPoint
  {
    IIdentifier Role { get; set; }
    IImplementationDataTypeObjectRef UsedImplementationDataTypeRef { get; }
    IIdentifier CreateRole();
  }
}

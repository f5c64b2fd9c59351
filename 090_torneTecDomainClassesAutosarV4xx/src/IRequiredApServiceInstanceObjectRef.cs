/*
 * Declares a reference to a required service instance. The Dest enum selects the subtype and
 * Target holds the referenced instance. Three TargetAs properties expose that instance typed as
 * the DDS, SOME/IP or user-defined variant.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRequiredApServiceInstanceObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
  {
    RequiredApServiceInstanceSubtypesEnum Dest { get; set; }
    IRequiredApServiceInstance Target { get; set; }
    IDdsRequiredServiceInstance TargetAsDdsRequiredServiceInstance { get; set; }
    IRequiredSomeipServiceInstance TargetAsRequiredSomeipServiceInstance { get; set; }
    IRequiredUserDefinedServiceInstance TargetAsRequiredUserDefinedServiceInstance { get; set; }
  }
}

/*
 * Declares a packageable mapping that links a required service instance reference to an R-port
 * prototype instance reference in a software cluster design.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IServiceInstanceToSwClusterDesignPortPrototypeMapping, GalroDorPackage_Element
  {
    IRPortPrototypeInSoftwareClusterDesignInstanceRef RequiredPortPrototypeIref { get; set; }
    IRequiredApServiceInstanceObjectRef RequiredServiceInstanceRef { get; }
    /// <summary>
    /// Builds the port instance reference. The same property can also be assigned directly, while
    /// RequiredServiceInstanceRef is get-only.
    /// </summary>
    IRPortPrototypeInSoftwareClusterDesignInstanceRef CreateRequiredPortPrototypeIref();
  }
}

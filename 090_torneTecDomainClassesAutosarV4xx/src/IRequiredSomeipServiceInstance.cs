/*
 * Declares a required SOME/IP service instance. It holds read-only collections of blocklisted
 * versions, capability records, MethodRequestPropss and required event groups. It also has the
 * required minor version and the instance ID as strings, a read-only SdClientConfigRef, and a
 * VersionDrivenFindBehavior enum paired with its Has flag.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRequiredSomeipServiceInstance : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAdaptivePlatformServiceInstance, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, IRequiredApServiceInstance, GalroDorPackage_Element
  {
    ISomeipServiceVersionCollection BlocklistedVersions { get; }
    ITagWithOptionalValueCollection CapabilityRecords { get; }
    ISomeipMethodPropsCollection MethodRequestPropss { get; }
    ISomeipRequiredEventGroupCollection RequiredEventGroups { get; }
    string RequiredMinorVersion { get; set; }
    string RequiredServiceInstanceId { get; set; }
    ISomeipSdClientServiceInstanceConfigObjectRef SdClientConfigRef { get; }
    ServiceVersionAcceptanceKindEnum VersionDrivenFindBehavior { get; set; }
    bool HasVersionDrivenFindBehavior { get; set; }
  }
}

/*
 * Builds, on the first read only, the metadata record for the PlatformHealthManagementContribution
 * interface: its schema name, qualified name, description, the interfaces it is listed as
 * realizing, and four collection properties. The record is kept in a static field, and every later
 * read of TypeDescriptor returns that same object. Building it reads the TypeDescriptor of each
 * helper it refers to, so those helpers build their own records as a side effect of the first read
 * here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  public class IPlatformHealthManagementContributionHelper
  {
    /// <summary>
    /// Cached descriptor. It stays null until the first read of TypeDescriptor and is then kept for
    /// the life of the process, since nothing in the class resets it.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    
    public static ITypeDescriptor TypeDescriptor
    {
      get {
        // Only the first read takes this branch. Later reads skip straight to the return and get
        // the already-filled object.
        if (_typeDescriptor == null)
        {
          // The field must be assigned before any list is filled. Every later read of
          // TypeDescriptor, including the self entry below, then sees a non-null field and returns
          // this instance instead of starting the build again, which would recurse without end.
          _typeDescriptor = new TypeDescriptor(typeof(IPlatformHealthManagementContribution));
          _typeDescriptor.XsdName = "IPlatformHealthManagementContribution";
          _typeDescriptor.QualifiedName = "PlatformHealthManagementContribution";
          _typeDescriptor.Description = "This element defines a contribution to the Platform Health Management.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
          // The descriptor lists itself first among its realized interfaces. This works only
          // because the field was set above, so the getter hands back the half-built object.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // The remaining entries name the inherited interfaces in a fixed order. Each call may
          // build that helper's descriptor if it has not been read yet.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          
          // Property: Checkpoints
          var prop0 = _typeDescriptor.PropertyDescriptors.AddNew();
          // Name is the member name on the interface, XsdName the schema element tag and
          // QualifiedName the meta-model path. All three are fixed strings, and each property
          // below sets the same trio.
          prop0.Name = "Checkpoints";
          prop0.XsdName = "CHECKPOINTS";
          prop0.QualifiedName = "PlatformHealthManagementContribution.checkpoint";
          prop0.Description = "Collection of checkpoints in the context of a PlatformHealthManagementContribution.";
          // Entries in this collection are described by the supervision checkpoint descriptor, so
          // reading it here also builds that helper's record.
          prop0.TypeDescriptors.Add(ISupervisionCheckpointHelper.TypeDescriptor);
          prop0.LowerMultiplicity = 0;
          // A lower bound of 0 with an upper bound of int.MaxValue marks an optional, unbounded
          // collection. The same pair recurs for all four properties of this record.
          prop0.UpperMultiplicity = int.MaxValue;
          prop0.IsSplitable = true;
          // The split key points at the child's shortName. Each of the four collections here is
          // marked splitable with a key of the form childName.shortName.
          prop0.Splitkey = "checkpoint.shortName";
          prop0.LifeCycleStatus = "valid";

          // Property: SupervisionModeConditions
          var prop1 = _typeDescriptor.PropertyDescriptors.AddNew();
          prop1.Name = "SupervisionModeConditions";
          prop1.XsdName = "SUPERVISION-MODE-CONDITIONS";
          prop1.QualifiedName = "PlatformHealthManagementContribution.supervisionModeCondition";
          prop1.Description = "Collection of SupervisionModeConditions in the context of a PlatformHealthManagementContribution.";
          prop1.TypeDescriptors.Add(ISupervisionModeConditionHelper.TypeDescriptor);
          prop1.LowerMultiplicity = 0;
          prop1.UpperMultiplicity = int.MaxValue;
          prop1.IsSplitable = true;
          prop1.Splitkey = "supervisionModeCondition.shortName";
          prop1.LifeCycleStatus = "valid";

          // Property: GlobalSupervisions
          var prop2 = _typeDescriptor.PropertyDescriptors.AddNew();
          prop2.Name = "GlobalSupervisions";
          prop2.XsdName = "GLOBAL-SUPERVISIONS";
          prop2.QualifiedName = "PlatformHealthManagementContribution.globalSupervision";
          prop2.Description = "Collection of GlobalSupervisions in the context of a PlatformHealthManagementContribution.";
          prop2.TypeDescriptors.Add(IGlobalSupervisionHelper.TypeDescriptor);
          prop2.LowerMultiplicity = 0;
          prop2.UpperMultiplicity = int.MaxValue;
          prop2.IsSplitable = true;
          prop2.Splitkey = "globalSupervision.shortName";
          prop2.LifeCycleStatus = "valid";

          // Property: HealthChannels
          var prop3 = _typeDescriptor.PropertyDescriptors.AddNew();
          prop3.Name = "HealthChannels";
          prop3.XsdName = "HEALTH-CHANNELS";
          prop3.QualifiedName = "PlatformHealthManagementContribution.healthChannel";
          prop3.Description = "Collection of HealthChannels in the context of a PlatformHealthManagementContribution.";
          prop3.TypeDescriptors.Add(IHealthChannelExternalStatusHelper.TypeDescriptor);
          // HealthChannels registers two element types, so an entry may be either an
          // external-status channel or a supervision channel. It is the only property in this
          // record with more than one type.
          prop3.TypeDescriptors.Add(IHealthChannelSupervisionHelper.TypeDescriptor);
          prop3.LowerMultiplicity = 0;
          prop3.UpperMultiplicity = int.MaxValue;
          prop3.IsSplitable = true;
          prop3.Splitkey = "healthChannel.shortName";
          prop3.LifeCycleStatus = "valid";
        }
        // Every call after the first returns the cached instance without touching any helper.
        return _typeDescriptor;
      }
    }
  }
}

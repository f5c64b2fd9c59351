/*
 * Lazily builds and caches the descriptor for ISecurityEventContextMappingBswModule. It shares the
 * fifteen-entry realized-interface list used by the application and communication-connector
 * mapping helpers, itself included. It adds one optional, single-valued AffectedBswModule property
 * with no linked type and candidate life-cycle status, and returns the cached instance on later
 * reads.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  public class ISecurityEventContextMappingBswModuleHelper {
    /// <summary>
    /// Cache for the descriptor; null until the getter first runs.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor {
      get {
        // The field is set before the base helpers are read, so a re-entrant read during
        // construction returns this partial instance rather than building again.
        if (_typeDescriptor == null) {
          _typeDescriptor = new TypeDescriptor(typeof(ISecurityEventContextMappingBswModule));
          _typeDescriptor.XsdName = "ISecurityEventContextMappingBswModule";
          _typeDescriptor.QualifiedName = "SecurityEventContextMappingBswModule";
          _typeDescriptor.Description = @"This meta-class represents the ability to associate a collection of security events with an IdsM instance and with the executional context of a BSW module in which this IdsM instance can receive reports for these security events.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"candidate";
          // Each helper getter read here may build that helper's descriptor on its first use, so
          // the cost of a first read covers the whole inherited chain.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventContextMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdraleZaElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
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
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"AffectedBswModule";
            propertyDescriptor.XsdName = @"AFFECTED-BSW-MODULE";
            propertyDescriptor.QualifiedName = @"SecurityEventContextMappingBswModule.affectedBswModule";
            propertyDescriptor.Description = @"This attribute is used to identify the name of the BSW module in whose executional context a security event can occur. The set of BSW module names is standardized by AUTOSAR. [LifeCycleStatus = CANDIDATE!!!]";
            // Lower 0 makes AffectedBswModule optional, unlike the required AffectedApplication;
            // upper 1 keeps it single-valued, and no type descriptor is linked.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = @"candidate";
          }
        }
        return _typeDescriptor;
      }
    }
  }
}

/*
 * Lazily builds and caches the descriptor for ISecurityEventContextMappingApplication. The
 * descriptor realizes itself plus fourteen descriptors from other helpers, starting with
 * IIdsMapping and ISecurityEventContextMapping, and adds one required AffectedApplication
 * property. Each realized-interface line reads another helper's getter, so a first read here can
 * build many other descriptors in turn.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  public class ISecurityEventContextMappingApplicationHelper {
    /// <summary>
    /// Shared cache. The null check in the getter fills it on the first read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor {
      get {
        // The field is assigned before the other helpers are read, so a re-entrant read during
        // construction gets this partial instance instead of starting a second build.
        if (_typeDescriptor == null) {
          _typeDescriptor = new TypeDescriptor(typeof(ISecurityEventContextMappingApplication));
          _typeDescriptor.XsdName = "ISecurityEventContextMappingApplication";
          _typeDescriptor.QualifiedName = "SecurityEventContextMappingApplication";
          _typeDescriptor.Description = @"This meta-class represents the ability to associate a collection of security events with an IdsM instance and with the executional context of an application (e.g. name of SWC on CP or name of SWCL on AP) in which this IdsM instance can receive reports for these security events.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"candidate";
          // This realized-interface list matches the BSW-module and communication-connector
          // mapping helpers entry for entry and in the same order; only the added property
          // differs.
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
            propertyDescriptor.Name = @"AffectedApplication";
            propertyDescriptor.XsdName = @"AFFECTED-APPLICATION";
            propertyDescriptor.QualifiedName = @"SecurityEventContextMappingApplication.affectedApplication";
            propertyDescriptor.Description = @"This attribute is used to identify the name of the application in whose executional context a security event can occur. This application can be, for example, a name of a Software Component (for CP) or a Software Cluster name (for AP). [LifeCycleStatus = CANDIDATE!!!]";
            // Lower and upper 1 make AffectedApplication required. No TypeDescriptors entry is
            // added, so no element type is linked to it, whereas the BSW-module counterpart is
            // optional with lower 0.
            propertyDescriptor.LowerMultiplicity = 1;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = @"candidate";
          }
        }
        return _typeDescriptor;
      }
    }
  }
}

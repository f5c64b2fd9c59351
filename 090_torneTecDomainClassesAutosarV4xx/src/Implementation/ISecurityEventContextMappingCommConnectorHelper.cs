/*
 * Lazily builds and caches the descriptor for ISecurityEventContextMappingCommConnector, with the
 * same realized-interface list as the application and BSW-module mapping helpers. Its one
 * property, CommConnectors, is a list typed by the conditional communication-connector reference
 * descriptor rather than a single untyped value. It also carries split and binding-time settings
 * that the other two mapping properties lack.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  public class ISecurityEventContextMappingCommConnectorHelper {
    /// <summary>
    /// Cache for the descriptor; null until the first read fills it.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor {
      get {
        // Assigning the field before reading other helpers means a re-entrant read during
        // construction receives this partial descriptor instead of recursing.
        if (_typeDescriptor == null) {
          _typeDescriptor = new TypeDescriptor(typeof(ISecurityEventContextMappingCommConnector));
          _typeDescriptor.XsdName = "ISecurityEventContextMappingCommConnector";
          _typeDescriptor.QualifiedName = "SecurityEventContextMappingCommConnector";
          _typeDescriptor.Description = @"This meta-class represents the ability to associate a collection of security events with an IdsM instance and with the executional context related to a CommunicationConnector in which this IdsM instance can receive reports for these security events.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"candidate";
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
            propertyDescriptor.Name = @"CommConnectors";
            propertyDescriptor.XsdName = @"COMM-CONNECTORS";
            propertyDescriptor.QualifiedName = @"SecurityEventContextMappingCommConnector.commConnector";
            propertyDescriptor.Description = @"This reference identifies the respective CommunicationConnector for which the collection of security events can be reported. This property was modified due to atpVariation (DirectedAssociationPattern). [LifeCycleStatus = CANDIDATE!!!]";
            // Entries are described by the ICommunicationConnectorRefConditionalHelper descriptor,
            // which this read builds if it is not yet present.
            propertyDescriptor.TypeDescriptors.Add(ICommunicationConnectorRefConditionalHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            // Lower 0 with upper int.MaxValue allows an empty list or any number of entries. No
            // IsOrdered flag is set, unlike NestedContextDatas.
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            propertyDescriptor.IsSplitable = true;
            // The Splitkey is one string holding two comma-separated member paths:
            // commConnector.communicationConnector and commConnector.variationPoint.shortLabel.
            propertyDescriptor.Splitkey = @"commConnector.communicationConnector, commConnector.variationPoint.shortLabel";
            // Among these helpers, LatestBindingTime is set only on this property, to
            // preCompileTime.
            propertyDescriptor.LatestBindingTime = @"preCompileTime";
            propertyDescriptor.LifeCycleStatus = @"candidate";
          }
        }
        return _typeDescriptor;
      }
    }
  }
}

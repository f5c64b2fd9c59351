/*
 * Builds, on first read, the metadata descriptor for the DDS provided-service-instance interface
 * and caches it in a static field. The descriptor holds the interface's XML and qualified names,
 * its lifecycle status, the interfaces it realizes and six property descriptors. Each property
 * descriptor points at the TypeDescriptor of another helper, so the first read here can start a
 * chain of lazy initializations in those helpers, including IDdsCpServiceInstanceEventHelper
 * further down. Later reads return the same cached instance without rebuilding it.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents the ability to describe the existence and configuration of a provided service instance in a concrete implementation on top of DDS.
  /// </summary>
  public class IDdsCpProvidedServiceInstanceHelper
  {
    /// <summary>
    /// Null until the first read of TypeDescriptor; from then on it holds the single instance that
    /// every read returns.
    /// </summary>
    static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the TypeDescriptor for implementations of <see cref="IDdsCpProvidedServiceInstance"/>.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get {
        // The null test makes construction happen once; after the first pass the getter only
        // returns the cached field.
        if (_typeDescriptor == null) {
          // The field is assigned before anything is filled in. Because of this, the self-lookup
          // below re-enters this getter, finds a non-null field and gets back this same half-built
          // instance instead of recursing without end.
          _typeDescriptor = new TypeDescriptor(typeof(IDdsCpProvidedServiceInstance));
          _typeDescriptor.XsdName = "IDdsCpProvidedServiceInstance";
          // The qualified name is the interface name without its leading "I", while XsdName keeps
          // the "I".
          _typeDescriptor.QualifiedName = "DdsCpProvidedServiceInstance";
          _typeDescriptor.Description = "This meta-class represents the ability to describe the existence and configuration of a provided service instance in a concrete implementation on top of DDS.";
          _typeDescriptor.IsInterface = true;
          // "candidate" here matches the "[LifeCycleStatus = CANDIDATE!!!]" tag carried by every
          // property description in this descriptor.
          _typeDescriptor.LifeCycleStatus = "candidate";
          // The realized list starts with the descriptor itself and then names the base
          // interfaces, nine entries in all; this first entry is the same object as
          // _typeDescriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsCpProvidedServiceInstanceHelper.TypeDescriptor);
          // Each foreign helper builds its own descriptor on first access, so these calls may run
          // the other helpers' initializers in turn.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsCpServiceInstanceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractServiceInstanceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          { // PropertyDescriptor IDdsCpProvidedServiceInstance.LocalUnicastAddresses

            // Each brace block scopes its own propertyDescriptor variable. AddNew appends a fresh
            // descriptor to the type's list, so properties are registered in the order of these
            // blocks.
            var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            // Name is plural for the collection, while the qualified name uses the singular role
            // name "localUnicastAddress".
            propertyDescriptor.Name = "LocalUnicastAddresses";
            propertyDescriptor.XsdName = "LOCAL-UNICAST-ADDRESSES";
            propertyDescriptor.QualifiedName = "DdsCpProvidedServiceInstance.localUnicastAddress";
            propertyDescriptor.Description = "The local address over which the Service is provided. This property was modified due to atpVariation (DirectedAssociationPattern). [LifeCycleStatus = CANDIDATE!!!]";
            propertyDescriptor.TypeDescriptors.Add(IApplicationEndpointRefConditionalHelper.TypeDescriptor);
            // Lower 0 and upper int.MaxValue mark an optional list with no fixed upper bound.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            // The split key has two comma-separated paths: the referenced application endpoint and
            // the element's variation-point short label.
            propertyDescriptor.IsSplitable = true;
            propertyDescriptor.Splitkey = "localUnicastAddress.applicationEndpoint, localUnicastAddress.variationPoint.shortLabel";
            // A binding time is set only on the four list properties whose split keys include a
            // variation-point path.
            propertyDescriptor.LatestBindingTime = "systemDesignTime";
            propertyDescriptor.LifeCycleStatus = "candidate";
          } // PropertyDescriptor IDdsCpProvidedServiceInstance.LocalUnicastAddresses

          { // PropertyDescriptor IDdsCpProvidedServiceInstance.MinorVersion

            // MinorVersion is the only property here with no element type descriptor added, an
            // upper bound of 1, and no split key or binding time.
            var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "MinorVersion";
            propertyDescriptor.XsdName = "MINOR-VERSION";
            propertyDescriptor.QualifiedName = "DdsCpProvidedServiceInstance.minorVersion";
            propertyDescriptor.Description = "Minor Version of the Service that is provided by this DdsCpProvidedServiceInstance. [LifeCycleStatus = CANDIDATE!!!]";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "candidate";
          } // PropertyDescriptor IDdsCpProvidedServiceInstance.MinorVersion

          { // PropertyDescriptor IDdsCpProvidedServiceInstance.ProvidedDdsOperations

            var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "ProvidedDdsOperations";
            propertyDescriptor.XsdName = "PROVIDED-DDS-OPERATIONS";
            propertyDescriptor.QualifiedName = "DdsCpProvidedServiceInstance.providedDdsOperation";
            propertyDescriptor.Description = "Collection of provided operations. [LifeCycleStatus = CANDIDATE!!!]";
            // The element type is the operation descriptor. Its split key below uses the element
            // itself rather than a sub-path, unlike the three address properties.
            propertyDescriptor.TypeDescriptors.Add(IDdsCpServiceInstanceOperationHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            propertyDescriptor.IsSplitable = true;
            propertyDescriptor.Splitkey = "providedDdsOperation, providedDdsOperation.variationPoint.shortLabel";
            propertyDescriptor.LatestBindingTime = "systemDesignTime";
            propertyDescriptor.LifeCycleStatus = "candidate";
          } // PropertyDescriptor IDdsCpProvidedServiceInstance.ProvidedDdsOperations

          { // PropertyDescriptor IDdsCpProvidedServiceInstance.ProvidedDdsServiceInstanceEvents

            // Element descriptors come from IDdsCpServiceInstanceEventHelper, whose own realized
            // interfaces include IHasVariationPoint. That matches the variationPoint.shortLabel
            // path in this split key.
            var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "ProvidedDdsServiceInstanceEvents";
            propertyDescriptor.XsdName = "PROVIDED-DDS-SERVICE-INSTANCE-EVENTS";
            propertyDescriptor.QualifiedName = "DdsCpProvidedServiceInstance.providedDdsServiceInstanceEvent";
            propertyDescriptor.Description = "Collection of provided events. [LifeCycleStatus = CANDIDATE!!!]";
            propertyDescriptor.TypeDescriptors.Add(IDdsCpServiceInstanceEventHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            propertyDescriptor.IsSplitable = true;
            propertyDescriptor.Splitkey = "providedDdsServiceInstanceEvent, providedDdsServiceInstanceEvent.variationPoint.shortLabel";
            propertyDescriptor.LatestBindingTime = "systemDesignTime";
            propertyDescriptor.LifeCycleStatus = "candidate";
          } // PropertyDescriptor IDdsCpProvidedServiceInstance.ProvidedDdsServiceInstanceEvents

          { // PropertyDescriptor IDdsCpProvidedServiceInstance.StaticRemoteMulticastAddresses

            var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "StaticRemoteMulticastAddresses";
            propertyDescriptor.XsdName = "STATIC-REMOTE-MULTICAST-ADDRESSES";
            propertyDescriptor.QualifiedName = "DdsCpProvidedServiceInstance.staticRemoteMulticastAddress";
            propertyDescriptor.Description = "This reference defines the remote multicast address of Service consumers. This reference shall ONLY be used if the remote multicast address of the clients is determined from the configuration and not at runtime. This property was modified due to atpVariation (DirectedAssociationPattern). [LifeCycleStatus = CANDIDATE!!!]";
            // This shares its element type with LocalUnicastAddresses and
            // StaticRemoteUnicastAddresses. The three address properties differ only in their
            // names and the prefix of their split keys.
            propertyDescriptor.TypeDescriptors.Add(IApplicationEndpointRefConditionalHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            propertyDescriptor.IsSplitable = true;
            propertyDescriptor.Splitkey = "staticRemoteMulticastAddress.applicationEndpoint, staticRemoteMulticastAddress.variationPoint.shortLabel";
            propertyDescriptor.LatestBindingTime = "systemDesignTime";
            propertyDescriptor.LifeCycleStatus = "candidate";
          } // PropertyDescriptor IDdsCpProvidedServiceInstance.StaticRemoteMulticastAddresses

          { // PropertyDescriptor IDdsCpProvidedServiceInstance.StaticRemoteUnicastAddresses

            var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "StaticRemoteUnicastAddresses";
            propertyDescriptor.XsdName = "STATIC-REMOTE-UNICAST-ADDRESSES";
            propertyDescriptor.QualifiedName = "DdsCpProvidedServiceInstance.staticRemoteUnicastAddress";
            propertyDescriptor.Description = "This reference defines the remote unicast addresses of Service consumers. This reference shall ONLY be used if the remote unicast address of the clients is determined from the configuration and not at runtime. This property was modified due to atpVariation (DirectedAssociationPattern). [LifeCycleStatus = CANDIDATE!!!]";
            // This is the last property registered, so it ends up last in PropertyDescriptors.
            propertyDescriptor.TypeDescriptors.Add(IApplicationEndpointRefConditionalHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            propertyDescriptor.IsSplitable = true;
            propertyDescriptor.Splitkey = "staticRemoteUnicastAddress.applicationEndpoint, staticRemoteUnicastAddress.variationPoint.shortLabel";
            propertyDescriptor.LatestBindingTime = "systemDesignTime";
            propertyDescriptor.LifeCycleStatus = "candidate";
          } // PropertyDescriptor IDdsCpProvidedServiceInstance.StaticRemoteUnicastAddresses

        }
        // On the first call this returns the fully populated descriptor. During the recursive
        // self-lookup it returned the same reference before population finished.
        return _typeDescriptor;
      }
    }
  }
}

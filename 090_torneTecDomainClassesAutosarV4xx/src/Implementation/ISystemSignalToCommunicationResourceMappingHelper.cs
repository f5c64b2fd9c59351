/*
 * Lazily builds and caches the metadata descriptor for the interface that maps a communication
 * resource to a system signal. On the first get, the getter records names, description and status,
 * then adds itself and six other realized-interface descriptors. It then defines two optional
 * single-valued reference properties. One targets the communication resource reference descriptor,
 * and the other targets the system signal reference descriptor. The layout mirrors the signal
 * group mapping descriptor, except that the second reference points to a single signal instead of
 * a group. Later gets return the stored object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides static properties for metadata about <see cref="ISystemSignalToCommunicationResourceMapping"/>.
    /// </summary>
    public class ISystemSignalToCommunicationResourceMappingHelper
    {
        /// <summary>
        /// Stays null until the first get assigns it; afterwards every get returns this same
        /// descriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor to get additional metadata about the class <see cref="ISystemSignalToCommunicationResourceMapping"/>.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other descriptor is requested, so the
                    // self-lookup on the first Add returns this instance instead of re-entering
                    // the getter.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISystemSignalToCommunicationResourceMapping));
                    _typeDescriptor.XsdName = @"ISystemSignalToCommunicationResourceMapping";
                    _typeDescriptor.QualifiedName = @"SystemSignalToCommunicationResourceMapping";
                    _typeDescriptor.Description = @"This meta class maps a communication resource to a SystemSignal. This mapping can be used in an early process stage in which the DataMapping linking the Ports and mapped CpSoftwareClusterCommunicationResource(s) to the SystemSignal is not yet available.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The read sees the field already set and returns the same object, adding the
                    // descriptor to its own realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor x;
                    #region Properties
                    // Each AddNew call gives a new property descriptor for x to fill. The resource
                    // reference comes first, then the signal reference.
                    x = _typeDescriptor.PropertyDescriptors.AddNew();
                    x.Name = "SoftwareClusterComResourceRef";
                    x.XsdName = @"SOFTWARE-CLUSTER-COM-RESOURCE-REF";
                    x.QualifiedName = @"SystemSignalToCommunicationResourceMapping.softwareClusterComResource";
                    x.Description = @"Communication resource for which the mapping applies.";
                    x.TypeDescriptors.Add(ICpSoftwareClusterCommunicationResourceObjectRefHelper.TypeDescriptor);
                    // Multiplicity 0..1 makes the resource reference optional and single.
                    x.LowerMultiplicity = 0;
                    x.UpperMultiplicity = 1;
                    x.LifeCycleStatus = @"valid";
                    x = _typeDescriptor.PropertyDescriptors.AddNew();
                    x.Name = "SystemSignalRef";
                    x.XsdName = @"SYSTEM-SIGNAL-REF";
                    x.QualifiedName = @"SystemSignalToCommunicationResourceMapping.systemSignal";
                    x.Description = @"SystemSignal to which the communication resource is assigned";
                    // Getting the signal reference descriptor may also build the system signal
                    // descriptor on first use.
                    x.TypeDescriptors.Add(ISystemSignalObjectRefHelper.TypeDescriptor);
                    // The signal reference is also optional and holds at most one value.
                    x.LowerMultiplicity = 0;
                    x.UpperMultiplicity = 1;
                    x.LifeCycleStatus = @"valid";
                    #endregion
                }
                return _typeDescriptor;
            }
        }
    }
}

/*
 * Builds and caches the descriptor for ITdCpSoftwareClusterMapping, which links one provider
 * cluster reference, any number of requestor cluster references and one timing description
 * reference. On first read, the static TypeDescriptor getter creates the descriptor and lists
 * seven realized interfaces, starting with itself. It then adds three reference properties whose
 * element types come from ICpSoftwareClusterObjectRefHelper and ITimingDescriptionObjectRefHelper.
 * Later reads return the stored instance. ITdCpSoftwareClusterMappingSetHelper uses this
 * descriptor as the element type of its TdCpSoftwareClusterToTdMappings collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region ITdCpSoftwareClusterMapping

    /// <summary>
    /// This class implements the ITypeDescriptor for ITdCpSoftwareClusterMapping, which describes the characteristics of ITdCpSoftwareClusterMapping.
    /// ITdCpSoftwareClusterMapping represents the interface (read and write capabilities) of a 'TdCpSoftwareClusterMapping' element.
    /// </summary>
    /// <remarks>
    /// <para>
    ///This is used to specify a mapping between a software cluster that provides temporal and dynamic
    ///resources and the software clusters that need these resources.
    /// </para>
    /// </remarks>	
    public class ITdCpSoftwareClusterMappingHelper
    {
        /// <summary>
        /// Cached descriptor, null until the first read of TypeDescriptor; nothing in this class
        /// clears it afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the type descriptor for the ITdCpSoftwareClusterMapping interface.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
        get
        {			
            // The field is assigned before the realized-interface list is filled. That lets the
            // self-reference ITdCpSoftwareClusterMappingHelper.TypeDescriptor return the
            // half-built instance rather than entering this block again.
            if (_typeDescriptor == null)
            {
                // Description for Type ITdCpSoftwareClusterMapping
                _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITdCpSoftwareClusterMapping));
                _typeDescriptor.XsdName = "ITdCpSoftwareClusterMapping";
                // QualifiedName is spelled TDCp, not the TdCp used by the type and XsdName. The
                // property QualifiedNames below repeat this spelling, so anything that matches
                // these strings has to use the TDCp form.
                _typeDescriptor.QualifiedName = "TDCpSoftwareClusterMapping";
                _typeDescriptor.Description = "This is used to specify a mapping between a software cluster that provides temporal and dynamic resources and the software clusters that need these resources.";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "valid";

                    // Realized interfaces of ITdCpSoftwareClusterMapping
                    // Realized interface ITdCpSoftwareClusterMapping
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdCpSoftwareClusterMappingHelper.TypeDescriptor);
                    // Realized interface IIdentifiable
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    // Realized interface IMultilanguageReferrable
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    // Realized interface IReferrable
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    // Realized interface IAutosarReferrableObject
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    // Realized interface IAutosarObject
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Realized interface IHasVariationPoint
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

                // Description for Property ITdCpSoftwareClusterMapping.provider
                IPropertyDescriptor propertyITdCpSoftwareClusterMapping_providerRef = _typeDescriptor.PropertyDescriptors.AddNew();
                // Reference properties follow a fixed pattern: Name and XsdName end in Ref
                // (ProviderRef, PROVIDER-REF), while QualifiedName uses the role without the
                // suffix (TDCpSoftwareClusterMapping.provider).
                propertyITdCpSoftwareClusterMapping_providerRef.Name = "ProviderRef";
                propertyITdCpSoftwareClusterMapping_providerRef.XsdName = "PROVIDER-REF";
                propertyITdCpSoftwareClusterMapping_providerRef.QualifiedName = "TDCpSoftwareClusterMapping.provider";
                propertyITdCpSoftwareClusterMapping_providerRef.Description = "This is the software cluster that provides the temporal and dynamic resource.";
                    // The registered element type is the ICpSoftwareClusterObjectRef descriptor
                    // rather than a cluster descriptor. RequestorRefs below registers the same
                    // one.
                    propertyITdCpSoftwareClusterMapping_providerRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICpSoftwareClusterObjectRefHelper.TypeDescriptor);
                propertyITdCpSoftwareClusterMapping_providerRef.LowerMultiplicity = 0;
                propertyITdCpSoftwareClusterMapping_providerRef.UpperMultiplicity = 1;
                propertyITdCpSoftwareClusterMapping_providerRef.LifeCycleStatus = "valid";

                // Description for Property ITdCpSoftwareClusterMapping.requestor
                IPropertyDescriptor propertyITdCpSoftwareClusterMapping_requestorRefs = _typeDescriptor.PropertyDescriptors.AddNew();
                // Name and XsdName are plural (RequestorRefs, REQUESTOR-REFS) to match the
                // many-valued range set below, while QualifiedName stays singular as
                // TDCpSoftwareClusterMapping.requestor.
                propertyITdCpSoftwareClusterMapping_requestorRefs.Name = "RequestorRefs";
                propertyITdCpSoftwareClusterMapping_requestorRefs.XsdName = "REQUESTOR-REFS";
                propertyITdCpSoftwareClusterMapping_requestorRefs.QualifiedName = "TDCpSoftwareClusterMapping.requestor";
                propertyITdCpSoftwareClusterMapping_requestorRefs.Description = "This is the software cluster that requests the temporal and dynamic resource.";
                    propertyITdCpSoftwareClusterMapping_requestorRefs.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICpSoftwareClusterObjectRefHelper.TypeDescriptor);
                propertyITdCpSoftwareClusterMapping_requestorRefs.LowerMultiplicity = 0;
                // int.MaxValue serves as the unbounded upper limit, allowing zero to any number of
                // requestor references, unlike the single optional provider above.
                propertyITdCpSoftwareClusterMapping_requestorRefs.UpperMultiplicity = int.MaxValue;
                propertyITdCpSoftwareClusterMapping_requestorRefs.LifeCycleStatus = "valid";

                // Description for Property ITdCpSoftwareClusterMapping.timingDescription
                IPropertyDescriptor propertyITdCpSoftwareClusterMapping_timingDescriptionRef = _typeDescriptor.PropertyDescriptors.AddNew();
                // The timing description reference has the same 0..1 range as the provider but a
                // different element type, ITimingDescriptionObjectRef. The resource-mapping helper
                // registers that same element type for its own timingDescription property.
                propertyITdCpSoftwareClusterMapping_timingDescriptionRef.Name = "TimingDescriptionRef";
                propertyITdCpSoftwareClusterMapping_timingDescriptionRef.XsdName = "TIMING-DESCRIPTION-REF";
                propertyITdCpSoftwareClusterMapping_timingDescriptionRef.QualifiedName = "TDCpSoftwareClusterMapping.timingDescription";
                propertyITdCpSoftwareClusterMapping_timingDescriptionRef.Description = "The timing description representing the temporal and dynamic resource.";
                    propertyITdCpSoftwareClusterMapping_timingDescriptionRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingDescriptionObjectRefHelper.TypeDescriptor);
                propertyITdCpSoftwareClusterMapping_timingDescriptionRef.LowerMultiplicity = 0;
                propertyITdCpSoftwareClusterMapping_timingDescriptionRef.UpperMultiplicity = 1;
                propertyITdCpSoftwareClusterMapping_timingDescriptionRef.LifeCycleStatus = "valid";
            }
            
            // Returns the shared instance; together with the null check above, the build block
            // runs only while the field is still null.
            return _typeDescriptor;
        }
        }			
    }
    
    #endregion
}

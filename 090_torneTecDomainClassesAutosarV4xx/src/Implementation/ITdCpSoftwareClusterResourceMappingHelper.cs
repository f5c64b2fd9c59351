/*
 * Builds and caches the descriptor for ITdCpSoftwareClusterResourceMapping, which pairs one CP
 * software cluster resource reference with one timing description reference, both optional. On
 * first read, the static TypeDescriptor getter creates the descriptor, registers seven realized
 * interfaces beginning with itself and adds the two reference properties with their element types.
 * Later reads return the stored instance. ITdCpSoftwareClusterMappingSetHelper registers this
 * descriptor as the element type of its resource-mapping collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region ITdCpSoftwareClusterResourceMapping

    /// <summary>
    /// This class implements the ITypeDescriptor for ITdCpSoftwareClusterResourceMapping, which describes the characteristics of ITdCpSoftwareClusterResourceMapping.
    /// ITdCpSoftwareClusterResourceMapping represents the interface (read and write capabilities) of a 'TdCpSoftwareClusterResourceMapping' element.
    /// </summary>
    /// <remarks>
    /// <para>
    ///This is used to assign an unequivocal global resource identification to a temporal and dynamic resource.
    /// </para>
    /// </remarks>	
    public class ITdCpSoftwareClusterResourceMappingHelper
    {
        /// <summary>
        /// Static cache that stays null until the getter first builds the descriptor and afterwards
        /// holds that single built object.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the type descriptor for the ITdCpSoftwareClusterResourceMapping interface.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
        get
        {			
            // Assigning the field before the realized-interface reads lets the self-reference
            // among them return the instance being built instead of starting another build.
            if (_typeDescriptor == null)
            {
                // Description for Type ITdCpSoftwareClusterResourceMapping
                _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITdCpSoftwareClusterResourceMapping));
                _typeDescriptor.XsdName = "ITdCpSoftwareClusterResourceMapping";
                // QualifiedName is spelled TDCpSoftwareClusterResourceMapping, differing in case
                // from the type and XsdName. The two property QualifiedNames below reuse it as
                // their prefix.
                _typeDescriptor.QualifiedName = "TDCpSoftwareClusterResourceMapping";
                _typeDescriptor.Description = "This is used to assign an unequivocal global resource identification to a temporal and dynamic resource.";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "valid";

                    // Realized interfaces of ITdCpSoftwareClusterResourceMapping
                    // Realized interface ITdCpSoftwareClusterResourceMapping
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdCpSoftwareClusterResourceMappingHelper.TypeDescriptor);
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

                // Description for Property ITdCpSoftwareClusterResourceMapping.resource
                IPropertyDescriptor propertyITdCpSoftwareClusterResourceMapping_resourceRef = _typeDescriptor.PropertyDescriptors.AddNew();
                // Follows the reference pattern: Name and XsdName carry the Ref suffix
                // (ResourceRef, RESOURCE-REF), while QualifiedName names the role as
                // TDCpSoftwareClusterResourceMapping.resource.
                propertyITdCpSoftwareClusterResourceMapping_resourceRef.Name = "ResourceRef";
                propertyITdCpSoftwareClusterResourceMapping_resourceRef.XsdName = "RESOURCE-REF";
                propertyITdCpSoftwareClusterResourceMapping_resourceRef.QualifiedName = "TDCpSoftwareClusterResourceMapping.resource";
                propertyITdCpSoftwareClusterResourceMapping_resourceRef.Description = "The specific resource identification assigned to the temporal and dynamic resource.";
                    // The element type is the ICpSoftwareClusterResourceObjectRef descriptor. It
                    // differs from the ICpSoftwareClusterObjectRef type that the cluster-mapping
                    // helper uses for its provider and requestors.
                    propertyITdCpSoftwareClusterResourceMapping_resourceRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICpSoftwareClusterResourceObjectRefHelper.TypeDescriptor);
                propertyITdCpSoftwareClusterResourceMapping_resourceRef.LowerMultiplicity = 0;
                propertyITdCpSoftwareClusterResourceMapping_resourceRef.UpperMultiplicity = 1;
                propertyITdCpSoftwareClusterResourceMapping_resourceRef.LifeCycleStatus = "valid";

                // Description for Property ITdCpSoftwareClusterResourceMapping.timingDescription
                IPropertyDescriptor propertyITdCpSoftwareClusterResourceMapping_timingDescriptionRef = _typeDescriptor.PropertyDescriptors.AddNew();
                // Same role name, description, element type and 0..1 range as the
                // timingDescription property in ITdCpSoftwareClusterMappingHelper, differing only
                // in the owner prefix of QualifiedName.
                propertyITdCpSoftwareClusterResourceMapping_timingDescriptionRef.Name = "TimingDescriptionRef";
                propertyITdCpSoftwareClusterResourceMapping_timingDescriptionRef.XsdName = "TIMING-DESCRIPTION-REF";
                propertyITdCpSoftwareClusterResourceMapping_timingDescriptionRef.QualifiedName = "TDCpSoftwareClusterResourceMapping.timingDescription";
                propertyITdCpSoftwareClusterResourceMapping_timingDescriptionRef.Description = "The timing description representing the temporal and dynamic resource.";
                    // Reading ITimingDescriptionObjectRefHelper.TypeDescriptor here builds that
                    // descriptor if needed. The same cached instance is then shared by both
                    // helpers that register it.
                    propertyITdCpSoftwareClusterResourceMapping_timingDescriptionRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingDescriptionObjectRefHelper.TypeDescriptor);
                propertyITdCpSoftwareClusterResourceMapping_timingDescriptionRef.LowerMultiplicity = 0;
                propertyITdCpSoftwareClusterResourceMapping_timingDescriptionRef.UpperMultiplicity = 1;
                propertyITdCpSoftwareClusterResourceMapping_timingDescriptionRef.LifeCycleStatus = "valid";
            }
            
            // Returns the stored descriptor; on calls after the first, the null check skips the
            // build and this line is all that runs.
            return _typeDescriptor;
        }
        }			
    }
    
    #endregion
}

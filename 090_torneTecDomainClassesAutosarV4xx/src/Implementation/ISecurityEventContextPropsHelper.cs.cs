/*
 * Builds the descriptor of the ISecurityEventContextProps interface lazily and caches it. The
 * descriptor has six properties: a list of context data, a list of security event references and
 * four optional scalars. The first read creates the descriptor and stores it in the static field,
 * then adds the realized interfaces and properties in order; later reads reuse it.
 * ISecurityEventContextMappingHelper uses this descriptor as the element type of
 * MappedSecurityEvents, and ISecurityEventContextPropsObjectRefHelper uses it as the target of
 * Dest, so whichever of those is read first may cause this descriptor to be built.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    
    
    public class ISecurityEventContextPropsHelper
    {
        
        /// <summary>
        /// Null before the first read of TypeDescriptor; then the single cached descriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is set before it is populated, so the self-reference below and
                    // nested reads from other helpers see this object instead of starting a second
                    // build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISecurityEventContextProps));
                    _typeDescriptor.XsdName = "ISecurityEventContextProps";
                    _typeDescriptor.QualifiedName = "SecurityEventContextProps";
                    _typeDescriptor.Description = "This meta-class specifies the SecurityEventDefinition to be mapped to an IdsmInst" +
                        "ance and adds mapping-dependent properties of this security event valid only fo" +
                        "r this specific mapping.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    // The type itself is marked valid, while most of its properties below carry
                    // candidate and one carries removed.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This realized list is shorter than the mapping helpers' lists: after itself
                    // it names only the identifiable, referrable, object and variation-point
                    // descriptors, and none of the packageable, collectable or uploadable ones.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Properties are added in alphabetical order of Name, from ContextDatas to
                    // Severity.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor0.Name = "ContextDatas";
                    propertyDescriptor0.XsdName = "CONTEXT-DATAS";
                    propertyDescriptor0.QualifiedName = "SecurityEventContextProps.contextData";
                    propertyDescriptor0.Description = "This aggregation represents the definition of optional context data for security" +
                        " events. The upper multiplicity of this role has been increased to * due to reso" +
                        "lving an atpVariation stereotype. The previous value was 1. [LifeCycleStatus = R" +
                        "EMOVED!!!]";
                    // The list element type comes from ISecurityEventContextDataHelper, whose
                    // getter runs now if it has not run before.
                    propertyDescriptor0.TypeDescriptors.Add(ISecurityEventContextDataHelper.TypeDescriptor);
                    propertyDescriptor0.LowerMultiplicity = new System.Nullable<int>(0);
                    propertyDescriptor0.UpperMultiplicity = new System.Nullable<int>(int.MaxValue);
                    propertyDescriptor0.IsSplitable = new System.Nullable<bool>(true);
                    // The first split key path is contextData itself rather than a reference
                    // inside it, followed by the variation point's short label.
                    propertyDescriptor0.Splitkey = "contextData, contextData.variationPoint.shortLabel";
                    propertyDescriptor0.LatestBindingTime = "systemDesignTime";
                    // Marked removed, matching the tag at the end of its description, while the
                    // type and the other properties stay valid or candidate.
                    propertyDescriptor0.LifeCycleStatus = "removed";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "DefaultReportingMode";
                    propertyDescriptor1.XsdName = "DEFAULT-REPORTING-MODE";
                    propertyDescriptor1.QualifiedName = "SecurityEventContextProps.defaultReportingMode";
                    propertyDescriptor1.Description = "This attribute defines the default reporting mode for the referenced security eve" +
                        "nt. [LifeCycleStatus = CANDIDATE!!!]";
                    // This and the other scalar attributes below get no element type in
                    // TypeDescriptors and a 0..1 multiplicity, so each is optional and single.
                    propertyDescriptor1.LowerMultiplicity = new System.Nullable<int>(0);
                    propertyDescriptor1.UpperMultiplicity = new System.Nullable<int>(1);
                    propertyDescriptor1.LifeCycleStatus = "candidate";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "PersistentStorage";
                    propertyDescriptor2.XsdName = "PERSISTENT-STORAGE";
                    propertyDescriptor2.QualifiedName = "SecurityEventContextProps.persistentStorage";
                    propertyDescriptor2.Description = "This attribute controls whether qualified reportings of the referenced security e" +
                        "vent shall be stored persistently by the mapped IdsmInstance or not. [LifeCycleS" +
                        "tatus = CANDIDATE!!!]";
                    propertyDescriptor2.LowerMultiplicity = new System.Nullable<int>(0);
                    propertyDescriptor2.UpperMultiplicity = new System.Nullable<int>(1);
                    propertyDescriptor2.LifeCycleStatus = "candidate";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor3.Name = "SecurityEvents";
                    propertyDescriptor3.XsdName = "SECURITY-EVENTS";
                    propertyDescriptor3.QualifiedName = "SecurityEventContextProps.securityEvent";
                    propertyDescriptor3.Description = "This reference defines the security event that is mapped and enriched by Securit" +
                        "yEventMappingProps with mapping dependent properties. This property was modified" +
                        " due to atpVariation (DirectedAssociationPattern). [LifeCycleStatus = CANDIDATE!!" +
                        "!]";
                    // The element type is the conditional reference descriptor from
                    // ISecurityEventDefinitionRefConditionalHelper; entries are keyed by the
                    // referenced definition plus the variation point's short label.
                    propertyDescriptor3.TypeDescriptors.Add(ISecurityEventDefinitionRefConditionalHelper.TypeDescriptor);
                    propertyDescriptor3.LowerMultiplicity = new System.Nullable<int>(0);
                    propertyDescriptor3.UpperMultiplicity = new System.Nullable<int>(int.MaxValue);
                    propertyDescriptor3.IsSplitable = new System.Nullable<bool>(true);
                    propertyDescriptor3.Splitkey = "securityEvent.securityEventDefinition, securityEvent.variationPoint.shortLabel";
                    // ContextDatas and SecurityEvents both bind at systemDesignTime, while the
                    // scalar attributes set no binding time.
                    propertyDescriptor3.LatestBindingTime = "systemDesignTime";
                    propertyDescriptor3.LifeCycleStatus = "candidate";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor4.Name = "SensorInstanceId";
                    propertyDescriptor4.XsdName = "SENSOR-INSTANCE-ID";
                    propertyDescriptor4.QualifiedName = "SecurityEventContextProps.sensorInstanceId";
                    propertyDescriptor4.Description = "This attribute defines the ID of the security sensor that detects the referenced " +
                        "security event. [LifeCycleStatus = CANDIDATE!!!]";
                    // Like the other scalars, SensorInstanceId gets no Splitkey or IsSplitable
                    // setting; those are set only on the two list properties.
                    propertyDescriptor4.LowerMultiplicity = new System.Nullable<int>(0);
                    propertyDescriptor4.UpperMultiplicity = new System.Nullable<int>(1);
                    propertyDescriptor4.LifeCycleStatus = "candidate";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor5.Name = "Severity";
                    propertyDescriptor5.XsdName = "SEVERITY";
                    propertyDescriptor5.QualifiedName = "SecurityEventContextProps.severity";
                    // The literal pieces are joined with + into one constant string, and the
                    // breaks fall mid-word, so any edit must keep each piece's boundary characters
                    // intact.
                    propertyDescriptor5.Description = "This attribute defines how critical/severe the referenced security event is. Plea" +
                        "se note that currently, the severity level meanings of specific integer values i" +
                        "s not specified by AUTOSAR but left to the party responsible for the IDS system" +
                        " design (e.g. the OEM). [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor5.LowerMultiplicity = new System.Nullable<int>(0);
                    propertyDescriptor5.UpperMultiplicity = new System.Nullable<int>(1);
                    propertyDescriptor5.LifeCycleStatus = "candidate";
                }
                // Every call after the first returns this instance without any rebuild.
                return _typeDescriptor;
            }
        }
    }
}

/*
 * Lazily builds and caches the descriptor for
 * ISecurityEventReportToSecurityEventDefinitionMapping, a candidate type that links a reported
 * security event to its definition through two optional references. The first read of
 * TypeDescriptor also builds the descriptors of the eleven ancestors it realizes and of the two
 * types behind ReportedSecurityEventIref and SecurityEventDefinitionRef. Later reads get the
 * cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISecurityEventReportToSecurityEventDefinitionMappingHelper {
        static private torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        static public torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // Only the first read enters this branch, and the field then stays set for all
                // later reads.
                if (_typeDescriptor is null) {
                    // The field is set before the lists are filled, so the self-entry added below
                    // reads it back instead of recursing into the getter.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ISecurityEventReportToSecurityEventDefinitionMapping));
                    _typeDescriptor.XsdName = @"ISecurityEventReportToSecurityEventDefinitionMapping";
                    _typeDescriptor.QualifiedName = @"SecurityEventReportToSecurityEventDefinitionMapping";
                    _typeDescriptor.Description = @"This meta-class represents the ability to map a PortPrototype for reporting a security event to the actual security event that shall be reported by this PortPrototype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Realized interfaces:
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // This chain matches the one in ISecurityEventReportInstanceDefinitionHelper
                    // without its first entry, IIdraleZaElementHelper, and keeps the same order
                    // from IUploadableDesignElementHelper onward.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // Properties:
                                var this_ReportedSecurityEventIref_PropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                                // Both properties are optional single values with bounds 0 and 1.
                                // As far as this descriptor states, a mapping may hold either
                                // reference, both or neither.
                                this_ReportedSecurityEventIref_PropertyDescriptor.Name = @"ReportedSecurityEventIref";
                                this_ReportedSecurityEventIref_PropertyDescriptor.XsdName = @"REPORTED-SECURITY-EVENT-IREF";
                                this_ReportedSecurityEventIref_PropertyDescriptor.QualifiedName = @"SecurityEventReportToSecurityEventDefinitionMapping.reportedSecurityEvent";
                                this_ReportedSecurityEventIref_PropertyDescriptor.Description = @"This identifies the mapped security event. [LifeCycleStatus = CANDIDATE!!!]";
                                // The instance-reference descriptor added here is built through
                                // its helper on first read, just as the ancestor descriptors are.
                                this_ReportedSecurityEventIref_PropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRPortInCompositionInstanceRefHelper.TypeDescriptor);
                                this_ReportedSecurityEventIref_PropertyDescriptor.LowerMultiplicity = 0;
                                this_ReportedSecurityEventIref_PropertyDescriptor.UpperMultiplicity = 1;
                                this_ReportedSecurityEventIref_PropertyDescriptor.LifeCycleStatus = "candidate";
                                var this_SecurityEventDefinitionRef_PropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                                // The two properties use different kinds of value descriptor: an
                                // instance reference for the reported event and an object
                                // reference for the definition.
                                this_SecurityEventDefinitionRef_PropertyDescriptor.Name = @"SecurityEventDefinitionRef";
                                this_SecurityEventDefinitionRef_PropertyDescriptor.XsdName = @"SECURITY-EVENT-DEFINITION-REF";
                                this_SecurityEventDefinitionRef_PropertyDescriptor.QualifiedName = @"SecurityEventReportToSecurityEventDefinitionMapping.securityEventDefinition";
                                this_SecurityEventDefinitionRef_PropertyDescriptor.Description = @"This reference identifies the definition of the security event. [LifeCycleStatus = CANDIDATE!!!]";
                                // Reading ISecurityEventDefinitionObjectRefHelper here builds that
                                // reference descriptor on first use, unless something has already
                                // read it.
                                this_SecurityEventDefinitionRef_PropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventDefinitionObjectRefHelper.TypeDescriptor);
                                this_SecurityEventDefinitionRef_PropertyDescriptor.LowerMultiplicity = 0;
                                this_SecurityEventDefinitionRef_PropertyDescriptor.UpperMultiplicity = 1;
                                this_SecurityEventDefinitionRef_PropertyDescriptor.LifeCycleStatus = "candidate";
                }
                return _typeDescriptor;
            }
        }
    }
}

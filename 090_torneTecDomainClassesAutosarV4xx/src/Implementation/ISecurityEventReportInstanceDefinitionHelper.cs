/*
 * Lazily creates and caches the descriptor for ISecurityEventReportInstanceDefinition, a candidate
 * interface that realizes a long chain of packageable, identifiable and variation-point interfaces
 * and carries two untyped properties, ContextTypeLists and TargetType. The first read of
 * TypeDescriptor builds everything, including the ancestor descriptors reached through their
 * helpers, and later reads return the cached object.
 * ISecurityEventReportInstanceDefinitionObjectRefHelper uses this descriptor as the type of its
 * Dest property, so reading that helper can be what triggers this build.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISecurityEventReportInstanceDefinitionHelper {
        /// <summary>
        /// Null until first use, and afterwards the single shared descriptor for this interface.
        /// </summary>
        static private torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        static public torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor is null) {
                    // Assigning the field first lets the self-reference added to
                    // RealizedInterfaceDescriptors just below return this same instance rather
                    // than re-entering construction.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ISecurityEventReportInstanceDefinition));
                    _typeDescriptor.XsdName = @"ISecurityEventReportInstanceDefinition";
                    _typeDescriptor.QualifiedName = @"SecurityEventReportInstanceDefinition";
                    _typeDescriptor.Description = @"This class shall be used to provide definition-level information for the identification of security-event context data.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Realized interfaces:
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The ancestors are listed after the self entry. Each helper builds its own
                    // descriptor on first read, so the first run of these lines pulls in twelve
                    // other descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdraleZaElementHelper.TypeDescriptor);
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
                    // IHasVariationPointHelper comes last here, after the Foundation-level
                    // IAutosarObjectHelper entry, so code that walks this list in order reaches it
                    // at the end.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // Properties:
                                var this_ContextTypeLists_PropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                                // ContextTypeLists and TargetType add no entry to TypeDescriptors,
                                // so neither property names a descriptor for its values.
                                this_ContextTypeLists_PropertyDescriptor.Name = @"ContextTypeLists";
                                this_ContextTypeLists_PropertyDescriptor.XsdName = @"CONTEXT-TYPE-LISTS";
                                this_ContextTypeLists_PropertyDescriptor.QualifiedName = @"SecurityEventReportInstanceDefinition.contextTypeList";
                                this_ContextTypeLists_PropertyDescriptor.Description = @"This attribute shall only be used for the case that an instanceRef is required. The attribute identifies the ordered collection of the type of context elements within the instanceRef. [LifeCycleStatus = CANDIDATE!!!]";
                                this_ContextTypeLists_PropertyDescriptor.LowerMultiplicity = 0;
                                // int.MaxValue leaves the list without a practical upper bound,
                                // and the lower bound of 0 allows it to be empty.
                                this_ContextTypeLists_PropertyDescriptor.UpperMultiplicity = int.MaxValue;
                                // ContextTypeLists is the only property in these helpers flagged
                                // IsOrdered. The other multi-valued properties leave the flag
                                // unset.
                                this_ContextTypeLists_PropertyDescriptor.IsOrdered = true;
                                this_ContextTypeLists_PropertyDescriptor.LifeCycleStatus = "candidate";
                                var this_TargetType_PropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                                // TargetType is single-valued with bounds 0 and 1, unlike the
                                // unbounded ContextTypeLists above it.
                                this_TargetType_PropertyDescriptor.Name = @"TargetType";
                                this_TargetType_PropertyDescriptor.XsdName = @"TARGET-TYPE";
                                this_TargetType_PropertyDescriptor.QualifiedName = @"SecurityEventReportInstanceDefinition.targetType";
                                this_TargetType_PropertyDescriptor.Description = @"This attribute shall only be used for the case that an instanceRef is required. The attribute identifies the type of the target element within the instanceRef. [LifeCycleStatus = CANDIDATE!!!]";
                                this_TargetType_PropertyDescriptor.LowerMultiplicity = 0;
                                this_TargetType_PropertyDescriptor.UpperMultiplicity = 1;
                                this_TargetType_PropertyDescriptor.LifeCycleStatus = "candidate";
                }
                return _typeDescriptor;
            }
        }
    }
}

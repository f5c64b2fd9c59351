/*
 * Lazily builds and caches the descriptor for ISecurityEventReportInstanceValue and registers its
 * four properties: a variant list of context-data-element identifications, a flat reference, a
 * plain Id and an instance reference. Three of the four properties point at other helpers'
 * descriptors. The first read of TypeDescriptor therefore builds those target descriptors as well
 * as the twelve ancestor descriptors. Later reads return the same object without rebuilding
 * anything.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISecurityEventReportInstanceValueHelper {
        static private torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        static public torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // Only the first read takes this branch. A second read finds the field set and
                // goes straight to the return.
                if (_typeDescriptor is null) {
                    // Assigning the field before the lists are filled lets the self-entry below
                    // return this instance rather than recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ISecurityEventReportInstanceValue));
                    _typeDescriptor.XsdName = @"ISecurityEventReportInstanceValue";
                    _typeDescriptor.QualifiedName = @"SecurityEventReportInstanceValue";
                    _typeDescriptor.Description = @"This class shall be used to provide information for the identification of security-event context data on the value side.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Realized interfaces:
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // This ancestor list matches the one in
                    // ISecurityEventReportInstanceDefinitionHelper entry for entry and in the same
                    // order. Both types therefore report the same realized interfaces apart from
                    // themselves.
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // Properties:
                                var this_ContextDataElementIdentifications_PropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                                // ContextDataElementIdentifications is the only property here that
                                // can hold more than one value. Its items are typed by the
                                // conditional reference descriptor added a few lines below.
                                this_ContextDataElementIdentifications_PropertyDescriptor.Name = @"ContextDataElementIdentifications";
                                this_ContextDataElementIdentifications_PropertyDescriptor.XsdName = @"CONTEXT-DATA-ELEMENT-IDENTIFICATIONS";
                                this_ContextDataElementIdentifications_PropertyDescriptor.QualifiedName = @"SecurityEventReportInstanceValue.contextDataElementIdentification";
                                this_ContextDataElementIdentifications_PropertyDescriptor.Description = @"This reference contributes to the identification of the context data element. This property was modified due to atpVariation (DirectedAssociationPattern). [LifeCycleStatus = CANDIDATE!!!]";
                                // Reading this helper builds the
                                // ISecurityEventContextDataElementRefConditional descriptor on
                                // first use, unless something has already built it.
                                this_ContextDataElementIdentifications_PropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventContextDataElementRefConditionalHelper.TypeDescriptor);
                                this_ContextDataElementIdentifications_PropertyDescriptor.LowerMultiplicity = 0;
                                this_ContextDataElementIdentifications_PropertyDescriptor.UpperMultiplicity = int.MaxValue;
                                // IsSplitable, Splitkey and LatestBindingTime are set only on this
                                // property across these helpers.
                                this_ContextDataElementIdentifications_PropertyDescriptor.IsSplitable = true;
                                // The split key names two comma-separated paths, both below
                                // contextDataElementIdentification: the referenced context data
                                // element and the short label of its variation point. For example,
                                // two items that reference the same element but carry different
                                // short labels differ only in the second part of the key.
                                this_ContextDataElementIdentifications_PropertyDescriptor.Splitkey = @"contextDataElementIdentification.securityEventContextDataElement, contextDataElementIdentification.variationPoint.shortLabel";
                                // The binding time is stored as a plain string, and nothing here
                                // checks it against a fixed set of values.
                                this_ContextDataElementIdentifications_PropertyDescriptor.LatestBindingTime = @"systemDesignTime";
                                this_ContextDataElementIdentifications_PropertyDescriptor.LifeCycleStatus = "candidate";
                                var this_FlatObjectRef_PropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                                // FlatObjectRef and ObjectIref are both optional single values.
                                // They differ in the descriptor that types them:
                                // IReferrableObjectRefHelper for the flat reference and
                                // IAnyInstanceRefHelper for the instance reference.
                                this_FlatObjectRef_PropertyDescriptor.Name = @"FlatObjectRef";
                                this_FlatObjectRef_PropertyDescriptor.XsdName = @"FLAT-OBJECT-REF";
                                this_FlatObjectRef_PropertyDescriptor.QualifiedName = @"SecurityEventReportInstanceValue.flatObject";
                                this_FlatObjectRef_PropertyDescriptor.Description = @"This reference shall be used if the referenced object can directly be referenced using a flat reference. [LifeCycleStatus = CANDIDATE!!!]";
                                this_FlatObjectRef_PropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableObjectRefHelper.TypeDescriptor);
                                this_FlatObjectRef_PropertyDescriptor.LowerMultiplicity = 0;
                                this_FlatObjectRef_PropertyDescriptor.UpperMultiplicity = 1;
                                this_FlatObjectRef_PropertyDescriptor.LifeCycleStatus = "candidate";
                                var this_Id_PropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                                // Id has no TypeDescriptors entry, so unlike its three neighbours
                                // it names no target descriptor. Its bounds of 0 and 1 leave it
                                // optional.
                                this_Id_PropertyDescriptor.Name = @"Id";
                                this_Id_PropertyDescriptor.XsdName = @"ID";
                                this_Id_PropertyDescriptor.QualifiedName = @"SecurityEventReportInstanceValue.id";
                                this_Id_PropertyDescriptor.Description = @"This attribute represents the numerical value used for the identification of the context data element. [LifeCycleStatus = CANDIDATE!!!]";
                                this_Id_PropertyDescriptor.LowerMultiplicity = 0;
                                this_Id_PropertyDescriptor.UpperMultiplicity = 1;
                                this_Id_PropertyDescriptor.LifeCycleStatus = "candidate";
                                var this_ObjectIref_PropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                                this_ObjectIref_PropertyDescriptor.Name = @"ObjectIref";
                                this_ObjectIref_PropertyDescriptor.XsdName = @"OBJECT-IREF";
                                this_ObjectIref_PropertyDescriptor.QualifiedName = @"SecurityEventReportInstanceValue.object";
                                this_ObjectIref_PropertyDescriptor.Description = @"This reference shall be used of the target of the reference can only be identified by an instanceRef. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638. [LifeCycleStatus = CANDIDATE!!!]";
                                // Adding IAnyInstanceRefHelper's descriptor here builds it on
                                // first read, as with the other two typed properties above.
                                this_ObjectIref_PropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAnyInstanceRefHelper.TypeDescriptor);
                                this_ObjectIref_PropertyDescriptor.LowerMultiplicity = 0;
                                this_ObjectIref_PropertyDescriptor.UpperMultiplicity = 1;
                                this_ObjectIref_PropertyDescriptor.LifeCycleStatus = "candidate";
                }
                return _typeDescriptor;
            }
        }
    }
}

/*
 * Builds the descriptor of the ISecurityEventDefinition interface lazily and caches it. The
 * descriptor has an optional symbol-name part, an optional numeric identifier and a list of
 * context data definition references. The first read creates the descriptor and stores it, then
 * adds the realized interfaces and the three properties in order; later reads get the cached
 * object.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    
    
    public class ISecurityEventDefinitionHelper
    {
        
        /// <summary>
        /// Null until the first read; then the shared descriptor for every later call.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigning first means the self-add and any nested reads of TypeDescriptor
                    // see this object, so the build runs only once.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISecurityEventDefinition));
                    _typeDescriptor.XsdName = "ISecurityEventDefinition";
                    _typeDescriptor.QualifiedName = "SecurityEventDefinition";
                    _typeDescriptor.Description = "This meta-class defines a security-related event as part of the intrusion detectio" +
                        "n system.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // The realized list follows the same sequence as in
                    // ISecurityEventContextMappingHelper, starting with this descriptor itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor0.Name = "EventSymbolName";
                    propertyDescriptor0.XsdName = "EVENT-SYMBOL-NAME";
                    propertyDescriptor0.QualifiedName = "SecurityEventDefinition.eventSymbolName";
                    propertyDescriptor0.Description = "This aggregation defines optionally an alternative EventName for the SecurityEvent" +
                        "Definition in case there is a collision of shortNames. [LifeCycleStatus = CANDID" +
                        "ATE!!!]";
                    // The element type comes from ISymbolPropsHelper, built now if it has not yet
                    // been read.
                    propertyDescriptor0.TypeDescriptors.Add(ISymbolPropsHelper.TypeDescriptor);
                    // Multiplicity 0..1 makes EventSymbolName an optional single part, yet it is
                    // still marked splittable, with a single-path key on its shortName.
                    propertyDescriptor0.LowerMultiplicity = new System.Nullable<int>(0);
                    propertyDescriptor0.UpperMultiplicity = new System.Nullable<int>(1);
                    propertyDescriptor0.IsSplitable = new System.Nullable<bool>(true);
                    propertyDescriptor0.Splitkey = "eventSymbolName.shortName";
                    // The type and all three of its properties share the candidate life-cycle
                    // status.
                    propertyDescriptor0.LifeCycleStatus = "candidate";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "Id";
                    propertyDescriptor1.XsdName = "ID";
                    propertyDescriptor1.QualifiedName = "SecurityEventDefinition.id";
                    propertyDescriptor1.Description = "This attribute represents the numerical identification of the defined security e" +
                        "vent. The identification shall be unique within the scope of the IDS. [LifeCycle" +
                        "Status = CANDIDATE!!!]";
                    // Id gets no element type and no split settings; only the 0..1 multiplicity
                    // and the status are set.
                    propertyDescriptor1.LowerMultiplicity = new System.Nullable<int>(0);
                    propertyDescriptor1.UpperMultiplicity = new System.Nullable<int>(1);
                    propertyDescriptor1.LifeCycleStatus = "candidate";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "SecurityEventContextDataDefinitions";
                    propertyDescriptor2.XsdName = "SECURITY-EVENT-CONTEXT-DATA-DEFINITIONS";
                    propertyDescriptor2.QualifiedName = "SecurityEventDefinition.securityEventContextDataDefinition";
                    propertyDescriptor2.Description = "Definition of additional context data that is reported with the security event i" +
                        "n order to better support the analysis of a possible security threat. This prop" +
                        "erty was modified due to atpVariation (DirectedAssociationPattern). [LifeCycleSt" +
                        "atus = CANDIDATE!!!]";
                    // Each list element is a conditional reference described by
                    // ISecurityEventContextDataDefinitionRefConditionalHelper.
                    propertyDescriptor2.TypeDescriptors.Add(ISecurityEventContextDataDefinitionRefConditionalHelper.TypeDescriptor);
                    propertyDescriptor2.LowerMultiplicity = new System.Nullable<int>(0);
                    // Lower 0 and upper int.MaxValue allow an empty list or any number of entries.
                    propertyDescriptor2.UpperMultiplicity = new System.Nullable<int>(int.MaxValue);
                    propertyDescriptor2.IsSplitable = new System.Nullable<bool>(true);
                    // The two-path key is split over two literals; joined, it reads
                    // securityEventContextDataDefinition.securityEventContextDataDefinition, then
                    // the variation point's short label under the same prefix.
                    propertyDescriptor2.Splitkey = "securityEventContextDataDefinition.securityEventContextDataDefinition, securityEve" +
                        "ntContextDataDefinition.variationPoint.shortLabel";
                    // Only this property sets a latest binding time, systemDesignTime; the other
                    // two leave it unset.
                    propertyDescriptor2.LatestBindingTime = "systemDesignTime";
                    propertyDescriptor2.LifeCycleStatus = "candidate";
                }
                // Later calls return this instance unchanged.
                return _typeDescriptor;
            }
        }
    }
}

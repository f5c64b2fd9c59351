namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISomeipEventDeployment_EventReceptionDefaultValueHelper
    {
        /// <summary>
        /// Returns a descriptor-type for ISomeipEventDeployment_EventReceptionDefaultValue.
        /// </summary>
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Returns the cached descriptor, creating it on the first read only.
        /// </summary>
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set first so the self-reference below reenters the getter and
                    // receives this instance.
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.ISomeipEventDeployment_EventReceptionDefaultValue));
                    _typeDescriptor.XsdName = @"ISomeipEventDeployment_EventReceptionDefaultValue";
                    _typeDescriptor.QualifiedName = @"ISomeipEventDeployment_EventReceptionDefaultValue";
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Adds the descriptor to its own realized-interface list through the reentrant
                    // read.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The realized interfaces are the whole content here; no property descriptors
                    // follow before the build ends.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}

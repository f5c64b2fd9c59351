namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using global::System;
    using global::System.Text;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Interface for the elements in a choice collection.
    /// Valid element types are:
    /// ApplicationAssocMapValueSpecification
    /// ApplicationRuleBasedValueSpecification
    /// ApplicationValueSpecification
    /// ArrayValueSpecification
    /// CompositeRuleBasedValueSpecification
    /// ConstantReference
    /// NotAvailableValueSpecification
    /// NumericalRuleBasedValueSpecification
    /// NumericalValueSpecification
    /// RecordValueSpecification
    /// ReferenceValueSpecification
    /// TextValueSpecification
    /// </summary>
    public class IPersistencyKeyValuePair_InitValueHelper
    {
        /// <summary>
        /// Interface for the elements in a choice collection.
        /// Valid element types are:
        /// ApplicationAssocMapValueSpecification
        /// ApplicationRuleBasedValueSpecification
        /// ApplicationValueSpecification
        /// ArrayValueSpecification
        /// CompositeRuleBasedValueSpecification
        /// ConstantReference
        /// NotAvailableValueSpecification
        /// NumericalRuleBasedValueSpecification
        /// NumericalValueSpecification
        /// RecordValueSpecification
        /// ReferenceValueSpecification
        /// TextValueSpecification
        /// </summary>
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Interface for the elements in a choice collection.
        /// Valid element types are:
        /// ApplicationAssocMapValueSpecification
        /// ApplicationRuleBasedValueSpecification
        /// ApplicationValueSpecification
        /// ArrayValueSpecification
        /// CompositeRuleBasedValueSpecification
        /// ConstantReference
        /// NotAvailableValueSpecification
        /// NumericalRuleBasedValueSpecification
        /// NumericalValueSpecification
        /// RecordValueSpecification
        /// ReferenceValueSpecification
        /// TextValueSpecification
        /// </summary>
        /// <value>
        /// Type descriptor for type '"<see cref="T:torneTec.DomainClasses.Autosar.V4xx.Implementation.IPersistencyKeyValuePair_InitValue" />".
        /// </value>
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first read and cached for all later reads; not guarded against
                // concurrent first access.
                if (_typeDescriptor == null)
                {
                    // Assigning the field first lets the self-reference below return this same
                    // instance rather than recurse.
                    _typeDescriptor = new TypeDescriptor(typeof(IPersistencyKeyValuePair_InitValue));
                    _typeDescriptor.XsdName = "IPersistencyKeyValuePair_InitValue";
                    // Unlike the other helpers, the qualified name keeps the leading "I", since
                    // this choice interface has no meta-class name of its own.
                    _typeDescriptor.QualifiedName = "IPersistencyKeyValuePair_InitValue";
                    // This text lists the same twelve value specification types that the InitValue
                    // property in the key-value pair helper accepts; keep both lists in step when
                    // a type is added or dropped.
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The type realizes itself, which is resolved through the already-assigned
                    // field.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyKeyValuePair_InitValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
